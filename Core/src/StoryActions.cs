/*
 * Static bridge between story events and Lua. Each Set method that takes a LuaFunction wraps it in
 * a public delegate, which events invoke with their arguments in order. The parameterless
 * Set…Finish and Set…Finished methods do the opposite: they fire C# completion callbacks that
 * story code has assigned. The Lua setters assign rather than add, so a second call replaces the
 * earlier handler. AddScreenStoryUpdate and RemoveScreenStoryUpdate hook a Lua function into
 * StoryManager's per-frame updateAction.
 */
using System;
using Core.Manager;
using LuaInterface;

public static class StoryActions
{
    public static Action<int, string, bool> onHeadEmitEvent;
    public static Action<int, float> closeScreenEvent;
    public static Action closeScreenFinish;
    public static Action<int, float> openScreenEvent;
    public static Action openScreenFinished;
    public static Action<int, int, float, string> talkDialogEvent;
    public static Action talkDialogFinishEvent;
    public static Action<string, float,int, string> choicesEvent;
    public static Action<int> choiceSelectEvent;
    public static Action<int, int> playExpression;
    public static Action<int, float, int> monologueEvent; 
    public static Action monologueEventFinished;
    /// <summary>
    /// Holds the wrapper created by AddScreenStoryUpdate so that RemoveScreenStoryUpdate can
    /// unsubscribe the same delegate instance; a newly built lambda would not match.
    /// </summary>
    private static Action screenStoryUpdate;

    public static void SetOnHeadEmitEvent(LuaFunction luaFunc)
    {
        onHeadEmitEvent = (roleId, languageKay, isShow) =>
        {
            // Arguments reach the Lua function by position in this order, so the Lua side must
            // declare its parameters the same way.
            luaFunc.Call(new object[]
            {
                roleId,
                languageKay,
                isShow
            });
        };
    }

    public static void SetCloseScreenEvent(LuaFunction luaFunc)
    {
        closeScreenEvent = (closeType, duration) =>
        {
            luaFunc.Call(new object[]
                {
                    closeType,
                    duration
                });
        };
    }

    /// <summary>
    /// Fires rather than sets: invokes closeScreenFinish if one is assigned and otherwise does
    /// nothing; StoryUtility.Clear resets it to null.
    /// </summary>
    public static void SetCloseScreenFinish()
    {
        if (closeScreenFinish != null)
        {
            closeScreenFinish();
        }
    }


    public static void SetOpenScreenEvent(LuaFunction luaFunc)
    {
        openScreenEvent = (openType, duration) =>
        {
            luaFunc.Call(new object[]
                {
                    openType,
                    duration
                });
        };
    }

    /// <summary>
    /// Same pattern as SetCloseScreenFinish, for the open-screen completion callback, which
    /// StoryUtility.Clear also resets.
    /// </summary>
    public static void SetOpenScreenFinished()
    {
        if (openScreenFinished != null)
        {
            openScreenFinished();
        }
    }


    public static void SetTalkDialogEvent(LuaFunction luaFunc)
    {
        talkDialogEvent = (modelId, pos, speed, languages) =>
        {
            luaFunc.Call(new object[]
            {
                modelId,
                pos,
                speed,
                languages
            });
        };
    }

    public static void SetTalkDialogFinish()
    {
        if (talkDialogFinishEvent != null)
        {
            talkDialogFinishEvent();
        }
    }

    public static void SetChoicesEvent(LuaFunction luaFunc)
    {
        choicesEvent = (contentkey,speed, modelId, ways) =>
        {
            luaFunc.Call(new object[]
                {
                    contentkey,
                    speed,
                    modelId,
                    ways
                }
            );
        };
    }

    /// <summary>
    /// Raises choiceSelectEvent with the chosen event id; with no subscriber the selection is
    /// dropped.
    /// </summary>
    public static void SetChoiceSelectEvent(int eventId)
    {
        if (choiceSelectEvent != null)
        {
            choiceSelectEvent(eventId);
        }
    }

    public static void SetPlayExpression(LuaFunction luaFunc)
    {
        playExpression = (type, id) =>
        {
            luaFunc.Call(new object[]
            {
                type,
                id
            });
        };
    }

    public static void SetMonologueEvent(LuaFunction luaFunc)
    {
        monologueEvent = (languageId, speed, align) =>
        {
            luaFunc.Call(new object[]
            {
                languageId,
                speed,
                align
            });
        };
    }

    public static void SetMonologueEventFinished()
    {
        if(monologueEventFinished != null)
        {
            monologueEventFinished();
        }
    }

    /// <summary>
    /// Each call overwrites screenStoryUpdate, so pair every Add with a Remove, because Remove
    /// detaches only the most recently stored wrapper.
    /// </summary>
    public static void AddScreenStoryUpdate(LuaFunction func)
    {
        screenStoryUpdate = ()=> 
        { 
            func.Call(); 
        };
        StoryManager.instance.updateAction += screenStoryUpdate;
    }

    /// <summary>
    /// Uses the stored wrapper; before any Add it is null, and removing null from an event leaves
    /// the event unchanged.
    /// </summary>
    public static void RemoveScreenStoryUpdate()
    {
        StoryManager.instance.updateAction -= screenStoryUpdate;
    }

    
    
}
