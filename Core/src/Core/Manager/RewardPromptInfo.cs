/*
 * Holds an item name and a count as plain data for a reward prompt.
 */
namespace Core.Manager
{
    public class RewardPromptInfo
    {
        public string itemName;
        public int itemNum;
    }
}
