/*
 * Plain data for a saved effect hierarchy. Each node keeps its name, active flag, position,
 * rotation, scale and child nodes, and for each component type a ScriptInfo mapping field names to
 * values.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;

public class ScriptInfo
{
    public string name = string.Empty;
    public Dictionary<string, object> filedInfos = new Dictionary<string, object>();
}
public class EffectSerializeNode
{
    public string name = string.Empty;
    public bool active = false;
    public Vector3 pos = Vector3.zero;
    public Vector3 rot = Vector3.zero;
    public Vector3 scale = Vector3.zero;
    public List<EffectSerializeNode> childs = new List<EffectSerializeNode>();
    public Dictionary<Type, ScriptInfo> scriptInfos = new Dictionary<Type, ScriptInfo>();
}

public class EffectSerializeInfo
{
    public EffectSerializeNode root;
}
