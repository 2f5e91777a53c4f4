/// <summary>
/// Callback that receives a System.EventArgs describing the event.
/// </summary>
public delegate void EventCallBack(System.EventArgs e);
