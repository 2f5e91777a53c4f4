/*
 * Component, active in the editor as well, that keeps serialized lists of particle systems,
 * renderers, shader names and shaders for an effect asset, all hidden from the Inspector.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 特效组件
/// </summary>

[ExecuteInEditMode]
public class EffectComponent : Core.Base.AssetRootObject
{
    [HideInInspector]
    [SerializeField]
    public List<ParticleSystem> particles;
    [HideInInspector]
    [SerializeField]
    public List<Renderer> meshRenderers;
    [HideInInspector]
    [SerializeField]
    public List<string> shaderNames;
    [HideInInspector]
    [SerializeField]
    public List<Shader> shaders;   
}
