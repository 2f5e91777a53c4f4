/*
 * Sends the scene, sceneOnlyId, x, y and face fields of an EnterSceneOK_response to the Lua
 * callback through ExecuteValueType, in that order and with no list or object markers.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class EnterSceneOK_responseTranslate : ResponseTranslate
{
    public EnterSceneOK_response target = null;

    public EnterSceneOK_responseTranslate() : base() { }

    public EnterSceneOK_responseTranslate(EnterSceneOK_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as EnterSceneOK_response;
    }

    /// <summary>
    /// A null target, for example after SetTarget received another type, throws before any call is
    /// made.
    /// </summary>
    public override void Execute(LuaFunction commandFunc)
    {
        // scene
        ExecuteValueType("scene", target.scene, commandFunc);
        // sceneOnlyId
        ExecuteValueType("sceneOnlyId", target.sceneOnlyId, commandFunc);
        // x
        ExecuteValueType("x", target.x, commandFunc);
        // y
        ExecuteValueType("y", target.y, commandFunc);
        // face
        ExecuteValueType("face", target.face, commandFunc);
    }
}
