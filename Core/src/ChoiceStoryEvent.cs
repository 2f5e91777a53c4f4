/*
 * Shows a choice prompt for the story axis and later resumes the axis at the event the player
 * picked. Execute turns wayList into a "languageKey,eventId;" list, looks up the owning entity's
 * preview model id in the NPC or monster table, and hands both to the choicesEvent callback. It
 * then stores OnSelectEvent in the static choiceSelectEvent. When the UI reports a choice,
 * OnSelectEvent resumes the stored axis at that event id and clears the axis and the static
 * callback. A later Execute overwrites the static callback, so one selection handler is pending at
 * a time.
 */
using Core.Manager;
using Fight.Core;
using ProtoBuf;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

[ProtoContract]
public class ChoiceStoryEvent : UncontinueStoryEvent
{
    public enum ModelType
    {
        Role,
        Npc,
        Monster
    }

    [ProtoContract]
    public enum PositionType
    {
        Right,
        Left
    }

    [ProtoMember(1)]
    public string contentKey;
    [ProtoMember(2)]
    public PositionType posType;
    [ProtoMember(3)]
    public float speed;
    [ProtoMember(6)]
    public ModelType modelType;
    [ProtoMember(5)]
    public List<StoryButtonInfo> wayList;

    StoryEventAxis axis;

    public ChoiceStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        this.axis = axis;
        if (StoryActions.choicesEvent != null)
        {
            StringBuilder ways = new StringBuilder();
            foreach (StoryButtonInfo way in wayList)
            {
                ways.Append(way.languageKey);
                ways.Append(",");
                ways.Append(way.eventId);
                ways.Append(";");
            }
            // Drops the trailing ";". For example, ways (k1,3) and (k2,7) become "k1,3;k2,7". This
            // step assumes wayList has at least one entry.
            ways.Remove(ways.Length - 1, 1);
            Entity entity = StoryUtility.GetEntity(belongRoleId);
            if (entity != null)
            {
                int modelId = entity.GetItemVo().modelId;
                // Stays 0 for ModelType.Role, because only the Npc and Monster branches read a
                // config table.
                int preModelId = 0;
                if (modelType == ModelType.Npc)
                {
                    DBTables.NPC npc = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.NPC>("NPC", "id", modelId);
                    preModelId = npc.pre_model_id;
                }
                else if (modelType == ModelType.Monster)
                {
                    DBTables.monster monster = ISingleton<ConfigManager>.Instance.CReadItem<DBTables.monster>("monster", "id", modelId);
                    preModelId = monster.pre_model_id;
                }
                StoryActions.choicesEvent(contentKey, speed, preModelId, ways.ToString());
            }
            else
            {
                Debug.LogError("ChoiceStoryEvent can't get entity by id " + belongRoleId);
            }
        }
        // Set whether or not choicesEvent exists, so a selection reported later still reaches this
        // instance.
        StoryActions.choiceSelectEvent = OnSelectEvent;
    }

    void OnSelectEvent(int eventId)
    {
        // Clears the suspension first. Skip then moves the axis to the chosen event id, and both
        // references are released so a repeated callback cannot reach this event.
        axis.isSuspended = false;
        axis.Skip(eventId);
        axis = null;
        StoryActions.choiceSelectEvent = null;
    }
}
