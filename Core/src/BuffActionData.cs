/// <summary>
/// Buff动作数据
/// </summary>
public class BuffActionData
{
    /// <summary>
    /// 动作ID
    /// </summary>
    public int id;

    /// <summary>
    /// 具体效果类型
    /// </summary>
    public int effectType;

	/// <summary>
	/// 叠加类型
	/// </summary>
	public BuffOverlayType overlayType;

    /// <summary>
    /// 参数1
    /// </summary>
    public float param1;

    /// <summary>
    /// 参数1叠加值
    /// </summary>
    public float param1Grows;

	/// <summary>
	/// 参数2
	/// </summary>
	public float param2;

	/// <summary>
	/// 参数3
	/// </summary>
	public string param3;
}
