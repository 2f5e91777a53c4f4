/*
 * Hides the owning entity. When the entity's guid differs from its LevelId, it also sends an
 * UpdateSpriteCamp request with camp 0; ShowStoryEvent sends 1 or 2 for the same entities.
 */
using Core.Manager;
using Fight.Core;
using PBMessage;
using ProtoBuf;
using UnityEngine;

[ProtoContract()]
public class HiddenStoryEvent : ContinueStoryEvent
{
    public HiddenStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Entity entity = StoryUtility.GetEntity(belongRoleId);
        if (entity != null)
        {
            entity.SetVisible(false);
            // For belongRoleId -1 the entity is hidden locally and no server request is sent.
            if (belongRoleId == -1)
            {
                return;
            }

            // The camp request is sent only when guid and LevelId differ.
            if (entity.GetItemVo().guid != entity.GetItemVo().LevelId)
            {
                UpdateSpriteCamp_request request = new UpdateSpriteCamp_request();
                request.guid = entity.GetItemVo().guid;
                request.camp = 0;
                Core.Manager.ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.UpdateSpriteCamp, request, null, true);
            }
        }
        else
        {
            Debug.LogError("HiddenStoryEvent can't get entity by belongRoleId " + base.belongRoleId);
        }
    }
}
