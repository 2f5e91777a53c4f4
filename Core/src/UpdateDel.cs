/// <summary>
/// Update callback signature that receives a tick count as a long.
/// </summary>
public delegate void UpdateDel(long tick);
