/*
 * Plays an animation on the story role named by belongRoleId after the base call has suspended the
 * story axis. The name "None" plays nothing, and "Death" sets the role's HP to 0 and switches it
 * to the normal death state.
 */
using UnityEngine;
using Fight.Core;
using ProtoBuf;

[ProtoContract]
public class ActionStoryEvent : ContinueStoryEvent
{
    [ProtoMember(4)]
    public string animName;

    [ProtoMember(1)]
    public bool isAutoStand = false;

    [ProtoMember(2)]
    public float speed;

    [ProtoMember(3)]
    public int loop;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        var sceneItem = StoryUtility.GetEntity(belongRoleId);
        if (sceneItem)
        {
            if(!animName.Equals("None"))
            {
                if (animName.Equals("Death"))
                {
                    sceneItem.HP = 0;
                    sceneItem.ChangeAnimationState(RoleAnimationState.Death_Normal);
                }
                else
                {
                    // Any other name plays as a user clip with the serialized speed and loop
                    // count. The callback passed to ChangeAnimationState returns the role to Stand
                    // only when isAutoStand is set.
                    sceneItem.ChangeAnimationState(RoleAnimationState.UserClip, animName, speed, true, loop, delegate (string s, AnimationPlayRet r, object userData)
                    {
                        if(isAutoStand)
                        {
                            sceneItem.ChangeAnimationState(RoleAnimationState.Stand);
                        }
                    }, null);
                }
                
            }
            
        }
        else {
            Debug.LogError("ActionStoryEvent can't find belongObj by roleId " + belongRoleId);
        }
    }
}
