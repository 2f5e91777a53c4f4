public enum SummonPositionType
{
    CallerPosition,
}
