/*
 * Unity component that exposes a list of renderers and a list of materials.
 */
using UnityEngine;
using System.Collections.Generic;

public class BoneItemComponent:MonoBehaviour
{
    public List<Renderer> renderers = new List<Renderer>();
    public List<Material> skinList = new List<Material>();
}
