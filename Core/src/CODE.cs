/// <summary>
/// Numeric codes marking where tables and arrays begin and end.
/// </summary>
public enum CODE
{
    BEGIN_TABLE = 2,
    END_TABLE = 3,
    BEGIN_ARRAY = 4,
    END_ARRAY = 3,
}
