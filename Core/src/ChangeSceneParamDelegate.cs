/// <summary>
/// Callback for a scene change that receives one parameter of any type.
/// </summary>
public delegate void ChangeSceneParamDelegate(object param);
