/// <summary>
/// Callback taking a single object argument and returning nothing.
/// </summary>
public delegate void ObjectFunc(object obj);
