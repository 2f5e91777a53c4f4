/// <summary>
/// Result values handed to AnimationCallBack as its ret argument; Finish is 0.
/// </summary>
public enum AnimationPlayRet
{
    Finish,
    Break,
    AnimationTriggered,
}
