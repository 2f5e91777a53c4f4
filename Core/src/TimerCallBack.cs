/// <summary>
/// Callback signature that takes one untyped parameter and returns nothing.
/// </summary>
public delegate void TimerCallBack(object param);
