/// <summary>
/// Base of the row classes read from the local config database. It declares no public fields, so
/// the reader that maps columns onto a row's public fields sees only the row's own.
/// </summary>
public class LocalDBOperater<T> where T : new()
{
}
