/*
 * Sends a Create_Monster request whose id list holds only refreshId.
 */
using Core.Manager;
using Fight.Core;
using PBMessage;
using ProtoBuf;
using UnityEngine;

[ProtoContract()]
public class MonsterRefreshStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public int refreshId;

    public MonsterRefreshStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Create_Monster_request request = new Create_Monster_request();
        // Cleared first so the request carries exactly one id.
        request.ids.Clear();
        request.ids.Add(refreshId);
        Core.Manager.ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Create_Monster, request);
    }
}
