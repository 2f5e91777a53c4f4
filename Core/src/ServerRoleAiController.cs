/*
 * Keeps a server-driven character in step with what the server broadcasts. It listens for two
 * messages: move broadcasts and AI action syncs. Move broadcasts walk the character toward the
 * reported point, or teleport it there when it has drifted too far. Action syncs are routed by
 * action type to handlers that can teleport the character, turn it, walk it, approach another
 * entity, stop it or cast a skill. Listener IDs are kept so that Dispose can unregister them.
 * OnStart replays the item's last stored action so a newly started controller begins from the
 * server's current state.
 */
using Core.Manager;
using Fight.Core;
using PBMessage;
using System.Collections.Generic;
using UnityEngine;

public class ServerRoleAiController : CharacterAiController
{
    /// <summary>
    /// Largest XZ gap, in world units, that is closed by walking; anything wider is closed by
    /// teleporting. For example, a character at (0,0) told to be at (10,0) is 10 units off, so it
    /// teleports.
    /// </summary>
    protected static readonly float DISTANCE_DELTA = 6f;

    /// <summary>
    /// IDs returned by CommandManager.AddListener, kept so that Dispose can remove exactly these
    /// two listeners.
    /// </summary>
    private List<int> m_listenerIdList = new List<int>();

    private LinkedList<PBAI_Action> m_actionList = new LinkedList<PBAI_Action>();

    public ServerRoleAiController(Entity owner, AI_DEFINE at) : base(owner, at)
    {
        // The listeners are global, so every message for every entity arrives here and the
        // handlers filter on this entity's GID.
        this.m_listenerIdList.Add(ISingleton<CommandManager>.Instance.AddListener(MessageCode.Move_broad, new System.Action<CommandData>(this.OnMoveMessage)));
        this.m_listenerIdList.Add(ISingleton<CommandManager>.Instance.AddListener(MessageCode.AI_Action_Synchronize, new System.Action<CommandData>(this.OnAiActionSynchronizeMessage)));
    }

    public override void Dispose()
    {
        base.Dispose();
        for (int i = 0; i < m_listenerIdList.Count; i++)
        {
            ISingleton<CommandManager>.Instance.RemoveListener(this.m_listenerIdList[i]);
        }
        this.m_listenerIdList.Clear();
    }

    public override void OnStart()
    {
        // Replays the stored action so a character created in the middle of a server action starts
        // where the server has it.
        if (this.tu.GetItemVo().lastAction != null)
        {
            this.DoOperationSynchronize(this.tu.GetItemVo().lastAction);
        }
    }

    protected virtual void OnMoveMessage(CommandData data)
    {
        Move_broad_response pbprotocolContent = data.GetPBProtocolContent<Move_broad_response>();
        // Broadcasts about other entities are ignored by comparing infos.id with this entity's
        // GID.
        if (pbprotocolContent != null && pbprotocolContent.infos.id == tu.GID)
        {
            SceneSpriteMove infos = pbprotocolContent.infos;
            if (infos.moveing == 0)
            {
                tu.IsServerMoving = false;
            }
            else
            {
                tu.IsServerMoving = true;
            }
            // Move coordinates come in hundredths, so x = 1250 gives 12.5. The current height is
            // kept because the message carries only XZ.
            Vector3 destination = new Vector3(infos.x / 100f, this.tu.Position.y, infos.y / 100f);
            if (Vector3DistExt.DistanceXZ(destination, this.tu.Position) > DISTANCE_DELTA)
            {
                tu.SetRotation(infos.face * 1f);
                tu.SetPosition(new Vector3(infos.x / 100f, this.tu.Position.y, infos.y / 100f), ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
                tu.CheckPathPoint();
            }
            else
            {
                // The callback does nothing; face is passed only as the move parameter.
                tu.MoveTo(destination, delegate (Entity en, MoveResult ret, object p)
                {
                }, (float)infos.face, false);
            }
        }
    }

    private void OnAiActionSynchronizeMessage(CommandData data)
    {
        // While the model is hidden, action syncs are dropped entirely rather than queued.
        if (!this.tu.ModelVisible)
        {
            return;
        }
        AI_Action_Synchronize_response pbprotocolContent = data.GetPBProtocolContent<AI_Action_Synchronize_response>();
        if (pbprotocolContent != null && pbprotocolContent.action.itemId == this.tu.GID)
        {
            PBAI_Action action = pbprotocolContent.action;
            this.DoOperationSynchronize(action);
        }
    }

    protected virtual void DoOperationSynchronize(PBAI_Action act)
    {
        if (act == null)
        {
            return;
        }
        // Any action type not listed here falls through with no effect.
        switch ((OperationSynchronizeType)act.actionType)
        {
            case OperationSynchronizeType.MoveToBegin:
                {
                    this.DoOperationSynchronizeMoveTo(act);
                    break;
                }
            case OperationSynchronizeType.NearToBegin:
                {
                    this.DoOperationSynchronizeNearTo(act);
                    break;
                }
            case OperationSynchronizeType.SimpleMoveToBegin:
                {
                    this.DoOperationSynchronizeSimpleMoveTo(act);
                    break;
                }
            case OperationSynchronizeType.MoveToEnd:
                {
                    this.DoOperationSynchronizeMoveToEnd(act);
                    break;
                }
            // NearToEnd and TowardToEnd share one handler, which accepts raw types 4 or 6.
            case OperationSynchronizeType.NearToEnd:
            case OperationSynchronizeType.TowardToEnd:
                {
                    this.DoOperationSynchronizeNearToEnd(act);
                    break;
                }
            case OperationSynchronizeType.Skill:
                {
                    this.DoOperationSynchronizeCastSkill(act);
                    break;
                }
            case OperationSynchronizeType.Aichain:
                {
                    this.DoOperationSynchronizeCastAI(act);
                    break;
                }
        }
    }

    protected virtual void DoOperationSynchronizeMoveTo(PBAI_Action act)
    {
        // Acts only when the raw actionType is 1; every other value is silently ignored.
        if (act.actionType == 1)
        {
            // Action coordinates are scaled by one million, so 2500000 gives 2.5. param1[0..1] is
            // the start point and param1[2..3] is the destination. Y is set to 0.
            Vector3 position = new Vector3(act.param1[0] / 1000000f, 0f, act.param1[1] / 1000000f);
            if (Vector3DistExt.DistanceXZ(position, this.tu.Position) > DISTANCE_DELTA)
            {
                tu.SetPosition(position, ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
            }
            tu.MoveTo(new Vector3(act.param1[2] / 1000000f, 0f, act.param1[3] / 1000000f), null, null, false);
        }
    }

    protected virtual void DoOperationSynchronizeNearTo(PBAI_Action act)
    {
        if (act.actionType == 3)
        {
            Vector3 position = new Vector3(act.param1[0] / 1000000f, 0f, act.param1[1] / 1000000f);
            if (Vector3DistExt.DistanceXZ(position, this.tu.Position) > DISTANCE_DELTA)
            {
                tu.SetPosition(position, ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
            }
            // param1[2] is the facing and param1[3] is the target entity's ID. If that entity is
            // not found, the character is only placed and turned, with no approach. param1[4] is
            // the approach distance.
            tu.SetRotation(act.param1[2] / 1000000f);
            Entity entity = ISingleton<EntityManager>.Instance.GetEntity(act.param1[3]);
            if (entity != null)
            {
                tu.NearTo(entity, act.param1[4] / 1000000f, null, null);
            }
        }
    }

    protected virtual void DoOperationSynchronizeSimpleMoveTo(PBAI_Action act)
    {
        if (act.actionType == 5)
        {
            Vector3 position = new Vector3(act.param1[0] / 1000000f, 0f, act.param1[1] / 1000000f);
            if (Vector3DistExt.DistanceXZ(position, this.tu.Position) > DISTANCE_DELTA)
            {
                tu.SetPosition(position, ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
            }
            tu.SimpleMoveTo(new Vector3(act.param1[2] / 1000000f, 0f, act.param1[3] / 1000000f), null, null);
        }
    }

    protected virtual void DoOperationSynchronizeMoveToEnd(PBAI_Action act)
    {
        if (act.actionType == 2)
        {
            Vector3 endPos = new Vector3(act.param1[0] / 1000000f, 0f, act.param1[1] / 1000000f);
            float rotation = act.param1[2] / 1000000f;
            float distance = Vector3DistExt.DistanceXZ(endPos, this.tu.Position);
            // Teleports and stops when the gap is above 6 units, or at most 0.2 units, where a
            // walk would be too short to matter. For example, a 3-unit gap walks, and a 0.1-unit
            // gap snaps.
            if (distance > DISTANCE_DELTA || distance <= 0.2f)
            {
                tu.SetPosition(endPos, ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
                tu.SetRotation(act.param1[2] / 1000000f);
                tu.StopMove();
            }
            else
            {
                // The final rotation is passed in boxed as the move parameter, so the character
                // turns only once the walk finishes.
                tu.MoveTo(endPos, delegate (Entity en, MoveResult ret, object param)
                {
                    tu.SetRotation((float)param);
                }, rotation, false);
            }
        }
    }

    protected virtual void DoOperationSynchronizeNearToEnd(PBAI_Action act)
    {
        if (act.actionType == 4 || act.actionType == 6)
        {
            Vector3 position = new Vector3(act.param1[0] / 1000000f, 0f, act.param1[1] / 1000000f);
            if (Vector3DistExt.DistanceXZ(position, this.tu.Position) > DISTANCE_DELTA)
            {
                tu.SetPosition(position, ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);
                // The server's facing is applied only when teleporting; a short gap keeps the
                // current position and rotation and just stops.
                tu.SetRotation(act.param1[2] / 1000000f);
            }
            tu.StopMove();
        }
    }

    protected virtual void DoOperationSynchronizeCastSkill(PBAI_Action act)
    {
        if (act.actionType == 8)
        {
            // Skill syncs use hundredths, not millionths. ChangePositionType.None places the
            // caster without the teleport type the move handlers use.
            tu.SetPosition(new Vector3(act.param1[0] / 100f, 0f, act.param1[1] / 100f), ChangePositionType.None, true, IgnoreRigidColliderType.UnrealRigidColliderSenior);
            tu.SetRotation(act.param1[2] / 100L);
            // param1[3] is the skill ID and param1[4] is the target entity's ID. param1[5] == 1
            // sets both boolean flags, and param1[6] is passed as the final int.
            tu.PlaySkill((int)act.param1[3], ISingleton<EntityManager>.Instance.GetEntity(act.param1[4]), delegate (Entity item, SkillData vo)
            {
            }, (act.param1[5] == 1L), (act.param1[5] == 1L), (int)act.param1[6]);
        }
    }

    protected virtual void DoOperationSynchronizeCastAI(PBAI_Action act)
    {
    }
}
