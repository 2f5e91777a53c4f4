/// <summary>
/// Called with a clip's name, how its play ended, and caller data.
/// </summary>
public delegate void AnimationCallBack(string clipName, AnimationPlayRet ret, object param);
