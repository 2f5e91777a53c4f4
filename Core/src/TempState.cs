/// <summary>
/// Names begin-object, end-object and begin-array states with explicit values 2, 3 and 4.
/// </summary>
public enum TempState
{
    BeginObject = 2,
    EndObject = 3,
    BeginArray = 4,
}
