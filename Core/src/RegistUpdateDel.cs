/// <summary>
/// Delegate that takes one UpdateDel argument and returns nothing.
/// </summary>
public delegate void RegistUpdateDel(UpdateDel func);
