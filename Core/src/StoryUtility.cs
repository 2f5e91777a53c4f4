/*
 * Shared helpers for story events: resolving animation clips by name on a ModelComponent, looking
 * up entities by story id, finishing a story, panning the camera and resetting screen callbacks.
 * StoryManager.RemoveStoryAxis calls OverStroy when an axis ends. MoveCameraToTarget runs on
 * StoryManager's updateAction, so the pan advances only while StoryManager.Update is being called.
 */
using System;
using System.Collections.Generic;
using Core.Manager;
using UnityEngine;
using Fight.Core;

public static class StoryUtility
{
    private static Dictionary<string, int> xh;
    /// <summary>
    /// Known names map to their dedicated fields even when a field is null. Any other name is
    /// matched exactly and case-sensitively against clips; the first match wins, and no match
    /// returns null.
    /// </summary>
    public static AnimationClip GetAnimClipByName(string name, ModelComponent animLib)
    {
        switch (name)
        {
            case "Idle":
                return animLib.Idle;

            case "Stand":
                return animLib.Stand;

            case "Walk":
                return animLib.Walk;

            case "Run":
                return animLib.Run;

            case "BeHit":
                return animLib.BeHit;

            case "HitBack":
                return animLib.HitBack;

            case "BlowFly_0":
                return animLib.BlowFly_0;

            case "BlowFly_1":
                return animLib.BlowFly_1;

            case "KnockDown_0":
                return animLib.KnockDown_0;

            case "KnockDown_1":
                return animLib.KnockDown_1;

            case "KnockDown_2":
                return animLib.KnockDown_2;

            case "KnockDown_3":
                return animLib.KnockDown_3;

            case "Stun":
                return animLib.Stun;

            case "Death":
                return animLib.Death;
            case "UIStand":
                return animLib.UIStand;

            default:
                var clips = animLib.clips;
                foreach (var clip in clips)
                {
                    if (clip.name.Equals(name))
                    {
                        return clip;
                    }
                }
                return null;

        }
    }

    /// <summary>
    /// Order is "None", then each non-null dedicated clip in fixed order, then every clip name,
    /// which may repeat a dedicated name. Passing one of those fixed names to GetAnimClipByName
    /// returns the dedicated field.
    /// </summary>
    public static List<string> GetClipNameList(ModelComponent animLib)
    {
        var clipList = new List<string>();
        clipList.Add("None");
        if (animLib.Idle != null)
        {
            clipList.Add("Idle");
        }
        if (animLib.Stand != null)
        {
            clipList.Add("Stand");
        }
        if (animLib.Walk != null)
        {
            clipList.Add("Walk");
        }
        if (animLib.Run != null)
        {
            clipList.Add("Run");
        }
        if (animLib.BeHit != null)
        {
            clipList.Add("BeHit");
        }
        if (animLib.HitBack != null)
        {
            clipList.Add("HitBack");
        }
        if (animLib.BlowFly_0 != null)
        {
            clipList.Add("BlowFly_0");
        }
        if (animLib.BlowFly_1 != null)
        {
            clipList.Add("BlowFly_1");
        }
        if (animLib.KnockDown_0 != null)
        {
            clipList.Add("KnockDown_0");
        }
        if (animLib.KnockDown_1 != null)
        {
            clipList.Add("KnockDown_1");
        }
        if (animLib.KnockDown_2 != null)
        {
            clipList.Add("KnockDown_2");
        }
        if (animLib.KnockDown_3 != null)
        {
            clipList.Add("KnockDown_3");
        }
        if (animLib.Stun != null)
        {
            clipList.Add("Stun");
        }
        if (animLib.Death != null)
        {
            clipList.Add("Death");
        }
        if (animLib.UIStand != null)
        {
            clipList.Add("UIStand");
        }

        var clips = animLib.clips;
        foreach (var clip in clips)
        {
            clipList.Add(clip.name);
        }
        return clipList;

    }

    /// <summary>
    /// Id -1 means the main role; other ids pass through GlobeUtility.GetRealRobotId before the
    /// level-id lookup.
    /// </summary>
    public static  Entity GetEntity(int id)
    {
        if(id == -1)
        return  ISingleton<EntityManager>.Instance.mainRole;
        id = GlobeUtility.GetRealRobotId(id);
        Debug.Log("getEntity Id 11111111111111");
        return ISingleton<EntityManager>.Instance.GetEntityByLevelId(id);
    }

    /// <summary>
    /// Does nothing when LevelManger has no instance. Story 1031 ends the chain: after its
    /// notifications and Clear, it returns without triggering a next story or guide. Other stories
    /// trigger the next story for the main role's jobId, then the guide.
    /// </summary>
    public static void OverStroy(int storyId)
    {
        if (ISingleton<LevelManger>.Instance != null)
        {
            if (Models.playerModel.GetCurSceneId() == 19901)
            {
                CommandManager.Instance.Notify("c398", true);
            }
            if (storyId == 1031)
            {
                CommandManager.Instance.Notify("c427", true);
                UIUtility.SetCanEnterSceneOk(true);
                Clear();
                return;
            }
            int roleid = ISingleton<EntityManager>.Instance.mainRole.GetItemVo().jobId;
            ISingleton<LevelManger>.Instance.TriggerNextStroy(storyId, roleid);
            ISingleton<LevelManger>.Instance.TriggerGuide(storyId);
        }
            
    }

    public static void ChangeEntityToRobot(int id)
    {
        CommandManager.Instance.Notify("c392",id,true);
    }
    /// <summary>
    /// Shifts the camera by the target's offset from the followed character, so the target ends up
    /// where the character sat on screen. Following is detached for the pan and restored at the
    /// end. With no character, nothing happens.
    /// </summary>
    public static void MoveCameraToTarget(Vector3 targetPos, float duration)
    {
        Transform character = SceneCamera.GetInstance().Character;
        if (character != null)
        {
            Vector3 targetDelta = targetPos - character.position;
            Vector3 startPos = SceneCamera.GetInstance().transform.position;
            Vector3 endPos = startPos + targetDelta;

            float passTime = 0;
            SceneCamera.GetInstance().Character = null;
            // Declared before it is assigned so the lambda can unsubscribe itself.
            Action action = null;
            // Lerp clamps t to 0..1. With duration 2 and 0.5 s frames, t goes 0.25, 0.5, 0.75, 1,
            // ending on the fourth frame. Duration 0 gives an infinite t, which snaps to endPos
            // and ends on the first frame.
            action = () =>
            {
                passTime += Time.deltaTime;
                float t = passTime / duration;
                SceneCamera.GetInstance().transform.position = Vector3.Lerp(startPos, endPos, t);
                
                if(t >= 1)
                {
                    Singleton<StoryManager>.instance.updateAction -= action;
                    SceneCamera.GetInstance().Character = character;
  
                }
            };
            Singleton<StoryManager>.instance.updateAction += action;
        }
    }

    /// <summary>
    /// After this, SetCloseScreenFinish and SetOpenScreenFinished do nothing until callbacks are
    /// assigned again.
    /// </summary>
    public static void Clear()
    {
        StoryActions.closeScreenFinish = null;
        StoryActions.openScreenFinished = null;
    }

}
