using UnityEngine;

/// <summary>
/// Buff特效数据
/// </summary>
public class BuffEffectVo
{
	/// <summary>
	/// 特效ID
	/// </summary>
	public int id;

	/// <summary>
	/// 特效路径
	/// </summary>
	public string effectName;

	/// <summary>
	/// 挂点
	/// </summary>
	public MountPoint mountPoint;

	/// <summary>
	/// 偏移位置
	/// </summary>
	public Vector3 offPosition;
}
