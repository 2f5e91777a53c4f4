/*
 * Defines the payload classes passed through EventManager. Each one derives from EventArgs and is
 * registered and triggered by its own type, so a listener for one class never receives another.
 * Most of them only store their constructor arguments in public fields; Event_ShieldAdd also
 * derives a percentage.
 */
using UnityEngine;
using System;
using Fight.Core;

// 封装各个模块事件
public class Event_EntityDie : EventArgs
{
    public Entity Target;
    public int KillerID;
    /// <summary>
    /// KillerID is an int, while other events here use long ids, so comparing it with a GID needs a
    /// conversion.
    /// </summary>
    public Event_EntityDie(Entity t, int killer) { Target = t; KillerID = killer; }
}
public class Event_EntityInvisible : EventArgs
{
    public Entity Target;
    public Event_EntityInvisible(Entity t) { Target = t; }
}
public class Event_EntityEnterControlState : EventArgs
{
    public Entity Target;
    public Event_EntityEnterControlState(Entity t) { Target = t; }
}
/// <summary>
/// Identifies the entity and its new target by id rather than by object reference.
/// </summary>
public class Event_EntityChangeTarget : EventArgs
{
    public long GID;
    public long TargetID;
    public Event_EntityChangeTarget(long gid,long target) { GID = gid; TargetID = target; }
}
/// <summary>
/// Carries the monster and its new target as objects, unlike Event_EntityChangeTarget, which uses
/// ids.
/// </summary>
public class Event_MonsterChangeTarget : EventArgs
{
    public Monster En;
    public Entity Target;
    public Event_MonsterChangeTarget(Monster en,Entity target) { En = en; Target = target; }
}
public class Event_MonsterBeAttacked : EventArgs
{
    public Monster En;
    public Entity Target;
    public Event_MonsterBeAttacked(Monster en, Entity target) { En = en; Target = target; }
}
public class EventResurgence : EventArgs
{
    public long GID;
    public EventResurgence(long gid){GID = gid;}
}
public class Event_EntityDestroy : EventArgs
{
    public Entity Target;
    public Event_EntityDestroy(Entity t) { Target = t; }

}
public class Event_PlayerChanged : EventArgs
{
    public Entity Target;
    public Event_PlayerChanged(Entity t) { Target = t; }
}
public class Event_SwitchScene : EventArgs
{
    /// <summary>
    /// Carries no data: the event type alone is the signal, as with the other parameterless events
    /// here.
    /// </summary>
    public Event_SwitchScene()
    {
    }
}
public class Event_SwitchSceneSetHeroPosition : EventArgs
{
    public Event_SwitchSceneSetHeroPosition()
    {
    }
}
public class Event_ShieldAdd : EventArgs
{
    /// <summary>
    /// EventManager keys listeners by the event's type, so this name string plays no part in its
    /// dispatch.
    /// </summary>
    public const string NAME_STR = "ShieldAdd";

    public long ItemGUID;                   // 属于谁的护盾
    public float LeftHP;                    // 当前剩余多少，用于主角还能抗多少伤害的
    public float TotalHP;                   // 满的时候的护盾总值
    public float Percent;                   // 当前百分比

    public Event_ShieldAdd(long ownerId, float totalHp, float curHp)
    {
        ItemGUID = ownerId;
        LeftHP = curHp;
        TotalHP = totalHp;
        // Gives the remaining shield as a fraction of the full value; 30 of 120, for example,
        // gives 0.25. Because this is float division, a totalHp of 0 yields Infinity, or NaN when
        // curHp is also 0.
        Percent = curHp / totalHp;
    }
}

public class Event_ShieldBroken : EventArgs
{
    public const string NAME_STR = "ShieldBroken";

    public long ItemGUID;                   // 属于谁的护盾

    public Event_ShieldBroken(long guid)
    {
        ItemGUID = guid;
    }
}

public class Event_ShieldAbsorbsDamage : EventArgs
{
    public const string NAME_STR = "ShieldAbsorbsDamage";

    public long ItemGUID;                   // 属于谁的护盾
    public float AbsorbsDamage;             // 护盾吸收的伤害

    public Event_ShieldAbsorbsDamage(long ownerId,float absorbs)
    {
        ItemGUID = ownerId;
        AbsorbsDamage = absorbs;
    }
}

public class Event_UpdateShieldHP : EventArgs
{
    public const string NAME_STR = "UpdateShieldHP";

    public long ItemGUID;                   // 属于谁的护盾
    public float hp;
    public float maxHp;
    public float Percent;

    /// <summary>
    /// Percent is stored as passed in, not computed from hp and maxHp, so the caller must keep the
    /// three values consistent.
    /// </summary>
    public Event_UpdateShieldHP(long ownerId,float hp,float max,float percent)
    {
        ItemGUID = ownerId;
        this.hp = hp;
        this.maxHp = max;
        Percent = percent;
    }
}

public class Event_AutoBattleStateChanged : EventArgs
{
    /// <summary>
    /// Pairs an entity id with its new auto-battle flag.
    /// </summary>
    public long GID;
    public bool AutoBattle;
    public Event_AutoBattleStateChanged(long id, bool auto)
    {
        GID = id;
        AutoBattle = auto;
    }
}

public class Event_PlayerMove : EventArgs
{
    public Vector2 Vec;
    /// <summary>
    /// Stores the vector exactly as passed in; nothing here normalises or checks it.
    /// </summary>
    public Event_PlayerMove(Vector2 vec)
    {
        Vec = vec;
    }
}
public class Event_PlayerMoveEnd : EventArgs
{
    public Vector2 Vec;
    public Event_PlayerMoveEnd(Vector2 vec)
    {
        Vec = vec;
    }
}
public class Event_RobotEnterBattle : EventArgs
{
    public long GID;
    public Event_RobotEnterBattle(long gid)
    {
        GID = gid;
    }
}
public class Event_RobotExitBattle : EventArgs
{
    public long GID;
    public Event_RobotExitBattle(long gid)
    {
        GID = gid;
    }
}
/// <summary>
/// Carries only the monster entity; Event_LostMonsterHate has the same shape.
/// </summary>
public class Event_GetMonsterHate : EventArgs
{
    public Entity Target;
    public Event_GetMonsterHate(Entity monster)
    {
        Target = monster;
    }
}
public class Event_LostMonsterHate : EventArgs
{
    public Entity Target;
    public Event_LostMonsterHate(Entity monster)
    {
        Target = monster;
    }
}

public class Event_StageCountDownFinish : EventArgs
{
    public Event_StageCountDownFinish()
    {

    }
}
public class Event_TeamFollowStateChanged : EventArgs
{
    public bool Follow;
    public Event_TeamFollowStateChanged(bool follow)
    {
        Follow = follow;
    }
}


public class Event_EntityChangeModel : EventArgs
{
    public GameObject OrgModel;
    public GameObject NewModel;
    /// <summary>
    /// Holds the model GameObject from before the change and the one from after it.
    /// </summary>
    public Event_EntityChangeModel(GameObject orgObj, GameObject newObj)
    {
        OrgModel = orgObj;
        NewModel = newObj;
    }
}
