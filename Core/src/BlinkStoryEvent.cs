/*
 * Moves the entity that owns this story event straight to targetPos when the event runs, after
 * halting its movement. The new position is sent to the server only when the entity's LevelId
 * differs from its guid.
 */
using UnityEngine;
using ProtoBuf;
using Fight.Core;
using Core.Manager;

//设置位置
[ProtoContract]
public class BlinkStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public StoryVector3 targetPos;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        var sceneItem = StoryUtility.GetEntity(belongRoleId);
        if (sceneItem)
        {
            // Stops movement and turns off position updates before the jump, the same steps the
            // scripted move component takes each frame.
            sceneItem.StopMove();
            sceneItem.isUpdatePosition = false;
            // Teleports with no interpolation.
            sceneItem.SetPosition((Vector3)targetPos, ChangePositionType.None, false, IgnoreRigidColliderType.UnrealRigidColliderSenior);
            //同步给服务器
            var data = sceneItem.GetItemVo();
            // Same server sync as a scripted move: hundredths, with z sent as y.
            if (data.LevelId != data.guid)
            {
                var msg = new PBMessage.Update_position_request();
                var msginfo = new PBMessage.SceneSpriteMove();
                msginfo.id = data.guid;
                msginfo.face = 0;//face暂时先传0
                // The int cast truncates toward zero, so x 12.345 becomes 1234.
                msginfo.x = (int)(targetPos.x * 100);
                msginfo.y = (int)(targetPos.z * 100);
                msg.infos = msginfo;
                msg.islind = 0;
                Core.Manager.ISingleton<Core.Manager.ProtocolManager>.Instance.SendRequest(MessageCode.Update_position, msg);
            }
        }
        else {
            // If no entity matches, nothing moves and no request is sent.
            Debug.LogError("BlinkStoryEvent can't find belongObj by belongRoleId " + belongRoleId);
        }
    }
}
