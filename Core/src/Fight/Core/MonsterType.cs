/*
 * Monster ranks numbered 0 to 3 in declaration order, army first.
 */
namespace Fight.Core
{
    public enum MonsterType
    {
        army,
        elite,
        boss,
        yewaiboss,
    }
}
