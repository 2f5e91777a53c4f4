/*
 * Asks the server to enter scene sceneId and keeps the axis waiting until a Duplicate_Result
 * message arrives.
 */
using Core.Manager;
using PBMessage;
using ProtoBuf;

[ProtoContract]
public class DungeonStoryEvent : UncontinueStoryEvent
{
    [ProtoMember(1)]
    public int sceneId;
    [ProtoMember(2)]
    public int monsterId;

    public DungeonStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        int listenerId = 0;
        // listenerId is captured by the closure, so the handler removes itself after the first
        // result and resumes the axis only once.
        listenerId = ISingleton<CommandManager>.Instance.AddListener(MessageCode.Duplicate_Result, delegate(CommandData data)
        {
            ISingleton<CommandManager>.Instance.RemoveListener(listenerId);
            axis.isSuspended = false;
        });
        OnEnterScene_request request = new OnEnterScene_request();
        request.scene = sceneId;
        // sceneOnlyId is sent with the same value as scene.
        request.sceneOnlyId = sceneId;
        ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.OnEnterScene, request);
    }
}
