/*
 * Declares an empty terrain marker component and a scene object whose Init, Clear and SetData do
 * nothing.
 */
using Core.Base;
using UnityEngine;

public class TerrainItemObject : MonoBehaviour
{
}

public class BaseScene : SceneObject
{
    public override void Init()
    {
    }

    public override void Clear()
    {
    }

    public void SetData(ItemsAssetRootObject itemRoot, TerrainAssetRootObject terrainRoot)
    {
    }
}
