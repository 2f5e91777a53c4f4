/*
 * Plain data holders for monster AI chains: conditions and actions with one float parameter each,
 * per-entity attack and field radii with the active chains, and a chain item. The chain item
 * tracks its target, cooldown, execution count and the index of the action it is running.
 */
using System.Collections.Generic;

namespace Fight.Core
{
    public class AIChainConditionVo
    {
        public AIConditionType type;
        public float param;
    }
	
	public class AIChainActionVo
	{
		public AIBehaviorType type;
		public float param;
		public bool executed;
		public float startTime;
		public IBehavior behaviou;
	}
	
	public class AIItemVo
    {
        public float attackRadius;
        public float fieldRadius;
        public List<AIChainItem> currentAIChainList = new List<AIChainItem>();
    }

    public class AIChainItem
    {
        public bool finished
        {
            get {
                // This is true only on the last action, and only once that action has no behaviour
                // or its behaviour reports StateEnd. With three actions, the index must be 2.
                return curExeActionIndex == actionList.Length - 1 && (actionList[curExeActionIndex].behaviou == null || actionList[curExeActionIndex].behaviou.StateEnd);
            }
        }

        public int id;
        public int monsterId;
        public float order;
        public AIType type;
        public AIChainConditionVo[] conditionList;
        public AITargetType targetType;
        public float minRadius;
        public float maxRadius;
        public float enterRate;
        public AIChainActionVo[] actionList;
        public int maxExecuteTimes;
        public float cdTime;
        /// <summary>
        /// -1 marks that no cooldown has started yet.
        /// </summary>
        public float cdStartTime = -1;
        /// <summary>
        /// -1 means no action has begun, so curAction returns null and isLastAction is false while
        /// actions exist.
        /// </summary>
        public int curExeActionIndex = -1;
        public int executedTimes;
        public Entity target;

        public AIChainActionVo curAction
        {
            get
            {
                if (curExeActionIndex >= 0 && curExeActionIndex <= actionList.Length - 1)
                {
                    return actionList[curExeActionIndex];
                }
                return null;
            }
        }

        public bool isLastAction
        {
            get
            {
                return curExeActionIndex == actionList.Length - 1;
            }
        }
    }
}
