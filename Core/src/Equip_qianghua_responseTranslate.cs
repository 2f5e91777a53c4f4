/*
 * Forwards the single num field of an Equip_qianghua_response to ExecuteValueType; the constructor
 * or SetTarget must set target first, or Execute throws a NullReferenceException.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Equip_qianghua_responseTranslate : ResponseTranslate
{
    public Equip_qianghua_response target = null;

    public Equip_qianghua_responseTranslate() : base() { }

    public Equip_qianghua_responseTranslate(Equip_qianghua_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Equip_qianghua_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // num
        ExecuteValueType("num", target.num, commandFunc);
    }
}
