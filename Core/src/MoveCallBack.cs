/// <summary>
/// Callback given the moved entity, its MoveResult and an object parameter.
/// </summary>
public delegate void MoveCallBack(Fight.Core.Entity item, MoveResult ret, object param);
