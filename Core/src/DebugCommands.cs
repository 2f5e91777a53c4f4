/*
 * Registers developer console commands when the component starts; each handler receives the typed
 * words with the command name first. The handlers look up entities through the EntityManager
 * singleton, usually the main role, then print state to DebugConsole or change it directly. Only
 * "gm" talks to the server, sending its arguments as one text request through ProtocolManager. The
 * commands exist only after this component's Start has run, and every handler returns null except
 * "slot", which returns an empty string.
 */
using UnityEngine;
using Fight.Core;
using PBMessage;
using Core.Manager;
using System.Collections.Generic;

public class DebugCommands : MonoBehaviour {

    /// <summary>
    /// args[0] is the command name; arguments start at args[1].
    /// </summary>
    void Start()
    {
        // Each registered name is the word typed first at the console; the matching method
        // receives the whole split line, command name included.
        DebugConsole.RegisterCommand("gm", TestGM);
        DebugConsole.RegisterCommand("anm", PlayAnimation);
        DebugConsole.RegisterCommand("test", Test);
        DebugConsole.RegisterCommand("slot", TestSlot);
        DebugConsole.RegisterCommand("hp", CheckHP);
        DebugConsole.RegisterCommand("count", CheckCount);
        DebugConsole.RegisterCommand("option", CheckOption);
        DebugConsole.RegisterCommand("buff", CheckBuff);
        DebugConsole.RegisterCommand("clear", ClearBuff);
        DebugConsole.RegisterCommand("target", CheckTarget);
        DebugConsole.RegisterCommand("dps", CheckTargetDps);
    }

    private object TestGM(params string[] args)
    {
        gm_request request = new gm_request();
        // Joins every argument after the command with single spaces into one request string.
        for (int i=1;i<args.Length;i++)
        {
            request.gm_string += args[i];
            if (i!=args.Length-1)
            {
                request.gm_string += " ";
            }
        }
        // "clearelecd" also zeroes the main role's electric skill cooldown and notifies listeners
        // right away. The request is still sent.
        if (args.Length >= 2 && args[1] == "clearelecd")
        {
            SkillCD cd = ISingleton<EntityManager>.Instance.mainRole.GetSkillCD((int)SkillTypeEnum.ElectricSkill);
            if (cd != null)
            {
                cd.leftTime = 0;
                ISingleton<CommandManager>.Instance.Notify("SendPlayerSkillCD", cd, false);
            }
        }
        // With nothing typed after "gm", the loop adds nothing, so this check fails and no request
        // is sent.
        if (!string.IsNullOrEmpty(request.gm_string))
        {
            ISingleton<ProtocolManager>.Instance.SendRequest((int)NTMessageType.gm_request, request);
        }
        return null;
    }


    private object Test(params string[] args)
    {
        // Both arguments are entity ids. The first entity gets the second added to its hatred list
        // with value 1.
        Entity inner  = ISingleton<EntityManager>.Instance.GetEntity(int.Parse(args[1]));
        Entity right = ISingleton<EntityManager>.Instance.GetEntity(int.Parse(args[2]));
        inner.hatredList.AddHartedTarget(right, 1);
        return null;
    }

    private object TestSlot(params string[] args)
    {
        // Prints one line per used slot on the main role, as the slot key followed by the entity's
        // name.
        foreach (KeyValuePair<int, Entity> entry in ISingleton<EntityManager>.Instance.mainRole.m_usedSlots)
        {
            DebugConsole.Log(entry.Key + "  " + entry.Value.name);
        }
        return string.Empty;
    }

    private object PlayAnimation(params string[] args)
    {
        // Only args[1] comes from the console; it names the clip played in the SkillClip state,
        // and the other arguments are fixed values.
        ISingleton<EntityManager>.Instance.mainRole.ChangeAnimationState(RoleAnimationState.SkillClip,args[1],1,false,1,null,null);
        return null;
    }

    private object CheckHP(params string[] args)
    {
        // int.Parse throws on a non-numeric id. An unknown id prints nothing.
        int gid = int.Parse(args[1]);
        Entity e = ISingleton<EntityManager>.Instance.GetEntity(gid);
        if (e != null)
        {
            DebugConsole.Log(e.HP + "/" + e.MaxHP);
        }
        return null;
    }

    private object CheckCount(params string[] args)
    {
        // Prints how many entities the EntityManager currently holds.
        DebugConsole.Log(ISingleton<EntityManager>.Instance.GetAllEntities().Count);

        return null;
    }

    private object CheckOption(params string[] args)
    {
        // The stored option is an int, so it is cast to EffectQuality to print the enum value
        // instead of a bare number.
        DebugConsole.LogError((EffectQuality)Options.Instance.Get<int>(Option.EFFECT));
        return null;
    }


    private object CheckBuff(params string[] args)
    {
        // With no id argument this falls back to the main role.
        long gid = args.Length >= 2 ? long.Parse(args[1]) : ISingleton<EntityManager>.Instance.mainRole.GID;
        Entity e = ISingleton<EntityManager>.Instance.GetEntity(gid);
        foreach (Buff buff in e.GetAllBuffs())
        {
            DebugConsole.LogError(buff.GetBuffData().modelId);
        }
        return null;
    }

    private object ClearBuff(params string[] args)
    {
        // Buffs are copied first so RemoveBuff cannot change the sequence the loop is reading.
        List<Buff> temps = new List<Buff>();
        temps.AddRange( ISingleton<EntityManager>.Instance.mainRole.GetAllBuffs());
        foreach (Buff buff in temps)
        {
            ISingleton<EntityManager>.Instance.mainRole.RemoveBuff(buff.guid);
        }
        return null;
    }

    private object CheckTarget(params string[] args)
    {
        if (ISingleton<EntityManager>.Instance.mainRole.Target != null)
        {
            // Prints the GID of the main role's current target, or a fixed marker string when it
            // has none.
            DebugConsole.LogError(ISingleton<EntityManager>.Instance.mainRole.Target.GID);
        }
        else { DebugConsole.LogError("xxx"); }
        return null;
    }

    private object CheckTargetDps(params string[] args)
    {
        // Both arguments are optional: "dps" alone watches the main role for 10 seconds, while
        // "dps 42 5" watches entity 42 for 5 seconds.
        long gid = args.Length >= 2 ? long.Parse(args[1]) : ISingleton<EntityManager>.Instance.mainRole.GID;
        float duration = args.Length >= 3 ? float.Parse(args[2]) : 10;
        Entity entity = ISingleton<EntityManager>.Instance.GetEntity(gid);
        if (entity != null)
        {
            // Object.Destroy with a delay removes only the added ShowDPSComponent once duration
            // seconds pass; the entity's game object stays.
            Object.Destroy(entity.gameObject.AddComponent<ShowDPSComponent>(), duration);
        }
        return null;
    }
}
