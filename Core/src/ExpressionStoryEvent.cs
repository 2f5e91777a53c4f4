/*
 * Forwards selectIndex and belongRoleId to the playExpression callback when one is registered,
 * then logs the index.
 */
using UnityEngine;
using ProtoBuf;

[ProtoContract()]
public class ExpressionStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public int selectIndex;

    public ExpressionStoryEvent()
    {

    }
    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        if (StoryActions.playExpression != null)
        {
            StoryActions.playExpression(selectIndex, belongRoleId);
        }
        Debug.Log(selectIndex);
    }
}
