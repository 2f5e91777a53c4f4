/*
 * A protobuf-net enum whose last four names reuse the first four values.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "OptionUserType")]
	public enum OptionUserType
	{
		Name = 0,
		DupName = 1,
		TaskName = 2,
		ShopName = 3,
		/// <summary>
		/// These are aliases, so Gag equals Name (0) and Ban equals DupName (1). After parsing, the
		/// two names of a pair cannot be told apart.
		/// </summary>
		Gag = Name,
		Ban = DupName,
		PlayGmAnim = TaskName,
		CleanGmAnim = ShopName
	}
}
