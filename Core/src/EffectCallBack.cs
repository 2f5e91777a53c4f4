/// <summary>
/// Callback receiving an effect GameObject together with a caller-supplied parameter.
/// </summary>
public delegate void EffectCallBack(UnityEngine.GameObject effect, object param);
