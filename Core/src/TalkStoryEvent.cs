/*
 * Opens a talk dialog for the owning entity and holds the axis until talkDialogFinishEvent is
 * invoked. Execute stops the entity's skills and builds a content string from the language keys
 * plus the role name. It chooses a preview model id by modelType and passes these to
 * talkDialogEvent. FinishEvent is registered even when no dialog callback exists; when called it
 * resumes the axis and clears both the stored axis and the static callback.
 */
using Core.Manager;
using Fight.Core;
using ProtoBuf;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

[ProtoContract]
public class TalkStoryEvent : UncontinueStoryEvent
{
    public enum ModelPosType
    {
        Right = 1,
        Left = 2
    }

    public enum ModelType
    {
        Role,
        Npc,
        Monster
    }

    [ProtoMember(5)]
    public ModelType modelType;
    [ProtoMember(2)]
    public ModelPosType posType;
    [ProtoMember(3)]
    public float speed;
    [ProtoMember(4)]
    public List<string> languageList;

    StoryEventAxis axis;

    public TalkStoryEvent()
    {
    }

    void FinishEvent()
    {
        axis.isSuspended = false;
        axis = null;
        StoryActions.talkDialogFinishEvent = null;
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        this.axis = axis;
        if (StoryActions.talkDialogEvent != null)
        {
            StringBuilder content = new StringBuilder();
            foreach (string language in languageList)
            {
                content.Append(language);
                // Each key gets a trailing comma. The role name appended next completes the
                // string, so keys "a" and "b" with role name "R" give "a,b,R".
                content.Append(",");
            }
            Entity entity = StoryUtility.GetEntity(belongRoleId);
            if (entity != null)
            {
                int modelId = entity.GetItemVo().modelId;
                // The entity's skills are stopped before the dialog opens.
                entity.StopAllSkills();
                content.Append(entity.GetItemVo().roleName);
                int preModelId = 0;
                // For Role, preModelId is NewhandRoleModelid only in scene 19901; in any other
                // scene it stays 0.
                if (modelType == ModelType.Role)
                {
                    if (Models.playerModel.GetCurSceneId() == 19901)
                    {
                        preModelId = Models.playerModel.NewhandRoleModelid;
                    }
                }
                else if (modelType == ModelType.Npc)
                {
                    DBTables.NPC npc = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.NPC>("NPC", "id", modelId);
                    if (npc != null)
                    {
                        preModelId = npc.pre_model_id;
                    }
                    else
                    {
                        // Falls back to the entity's own modelId when the NPC table has no row for
                        // it.
                        preModelId = modelId;
                    }
                }
                else if (modelType == ModelType.Monster)
                {
                    DBTables.monster monster = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.monster>("monster", "id", modelId);
                    // Unlike the NPC branch, this branch has no null fallback for the monster row.
                    preModelId = monster.pre_model_id;
                }
                StoryActions.talkDialogEvent(preModelId, (int)posType, speed, content.ToString());
            }
            else
            {
                Debug.LogError("TalkStoryEvent can't get entity by id " + belongRoleId);
            }
        }
        StoryActions.talkDialogFinishEvent = FinishEvent;
    }
}
