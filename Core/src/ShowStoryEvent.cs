/*
 * Makes the owning entity visible. When the entity's guid differs from its LevelId, it also sends
 * an UpdateSpriteCamp request: camp 1 for NPC entities and 2 for every other type.
 * HiddenStoryEvent sends 0 for the same entities. For belongRoleId -1 only the visibility changes.
 */
using Core.Manager;
using Fight.Core;
using PBMessage;
using ProtoBuf;
using UnityEngine;

[ProtoContract()]
public class ShowStoryEvent : ContinueStoryEvent
{
    public ShowStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Entity entity = StoryUtility.GetEntity(belongRoleId);
        if (entity != null)
        {
            entity.SetVisible(true);
            if (belongRoleId == -1)
            {
                return;
            }
            if (entity.GetItemVo().guid != entity.GetItemVo().LevelId)
            {
                UpdateSpriteCamp_request request = new UpdateSpriteCamp_request();
                request.guid = entity.GetItemVo().guid;
                if (entity.GetItemVo().type == EntityType.NPC)
                {
                    request.camp = 1;
                }
                else
                {
                    request.camp = 2;
                }
                Core.Manager.ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.UpdateSpriteCamp, request, null, true);
            }
        }
        else
        {
            Debug.LogError("ShowStoryEvent can't get entity by belongRoleId " + base.belongRoleId);
        }
    }
}
