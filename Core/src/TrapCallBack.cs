/// <summary>
/// Callback signature that receives a list of entities and returns nothing.
/// </summary>
public delegate void TrapCallBack(System.Collections.Generic.List<Fight.Core.Entity> traped);
