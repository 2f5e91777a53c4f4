/*
 * Maps belongRoleId to its robot id with GetRealRobotId, then turns that entity into a robot.
 */
using PBMessage;
using ProtoBuf;
using UnityEngine;

[ProtoContract()]
public class RobotStoryEvent : ContinueStoryEvent
{
    public RobotStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        // Overwrites the field on this instance, so a second Execute maps the already mapped id.
        belongRoleId = GlobeUtility.GetRealRobotId(belongRoleId);
        StoryUtility.ChangeEntityToRobot(belongRoleId);
    }
}
