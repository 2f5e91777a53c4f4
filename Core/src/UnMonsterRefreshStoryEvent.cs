/*
 * Story event that pauses its axis, requests creation of the monster refreshId, and resumes once a
 * matching ONCREATEMODLE notification arrives.
 */
using System;
using Core.Manager;
using ProtoBuf;


[ProtoContract]
public class UnMonsterRefreshStoryEvent:UncontinueStoryEvent
{
    [ProtoMember(1)]
    public int refreshId;

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        PBMessage.Create_Monster_request args = new PBMessage.Create_Monster_request();
        args.ids.Clear();
        args.ids.Add(refreshId);
        int lisnterid =  0;
        Core.Manager.ISingleton<Core.Manager.ProtocolManager>.Instance.SendRequest(MessageCode.Create_Monster, args);
        // Notifications for other ids are ignored and leave the listener in place. The closure
        // reads lisnterid when it fires, so it sees the id assigned here.
        lisnterid = Core.Manager.ISingleton<Core.Manager.CommandManager>.Instance.AddListener("ONCREATEMODLE", (data) =>
        {
            int id = System.Convert.ToInt32(data.GetDefaultData());
            if (id == refreshId)
            {
                // For this one id, the created entity is also marked InStoryState.
                if (id == 10060004)
                {
                    Fight.Core.Entity  mon = Core.Manager.ISingleton<EntityManager>.Instance.GetEntityByLevelId(id);
                    mon.InStoryState = true;
                }
                Core.Manager.ISingleton<Core.Manager.CommandManager>.Instance.RemoveListener(lisnterid);
                axis.isSuspended = false;
            }
        });
    }
}
