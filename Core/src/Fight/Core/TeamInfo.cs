/*
 * Holds one team member's id paired with a health rate kept as a string.
 */
namespace Fight.Core
{
    public class TeamInfo
    {

        public long memberGid;

        public string hpRate;

        public TeamInfo(long gid, string hp)
        {
            memberGid  = gid;
            hpRate = hp;
        }
    }
}
