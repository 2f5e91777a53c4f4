// Stands in for NGUI: UIAtlas, the named sprites of one texture.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();

    public UISpriteData GetSprite(string name)
    {
        foreach (UISpriteData sp in spriteList)
        {
            if (sp.name == name) return sp;
        }
        return null;
    }
}
