/*
 * Holds one skill-data reader per format version, keyed by the string each reader reports, and
 * returns the reader that matches a stored version.
 */
using System.Collections.Generic;

public class VersionManager
{
	/// <summary>
	/// Matches the version string that SkillDataVersion008, the last registered reader, reports.
	/// </summary>
	public const string VERSION = "008";

	private Dictionary<string, SkillDataVersionBase> versionDic = new Dictionary<string, SkillDataVersionBase>();

	public VersionManager()
	{
		this.RegisterVersionReader(new SkillDataVersion001(new TypeTranslator001()));
		this.RegisterVersionReader(new SkillDataVersion002(new TypeTranslator002()));
		this.RegisterVersionReader(new SkillDataVersion003(new TypeTranslator003()));
		this.RegisterVersionReader(new SkillDataVersion004(new TypeTranslator004()));
		this.RegisterVersionReader(new SkillDataVersion005(new TypeTranslator005()));
		this.RegisterVersionReader(new SkillDataVersion006(new TypeTranslator006()));
		this.RegisterVersionReader(new SkillDataVersion007(new TypeTranslator007()));
		this.RegisterVersionReader(new SkillDataVersion008(new TypeTranslator008()));
	}

	private void RegisterVersionReader(SkillDataVersionBase versionReader)
	{
		if (versionReader != null)
		{
			// A reader that reports an already registered version replaces the earlier one.
			this.versionDic[versionReader.GetVertion()] = versionReader;
		}
	}

	/// <summary>
	/// Returns null for a version string that was never registered.
	/// </summary>
	public SkillDataVersionBase GetReader(string version)
	{
		SkillDataVersionBase result = null;
		this.versionDic.TryGetValue(version, out result);
		return result;
	}
}
