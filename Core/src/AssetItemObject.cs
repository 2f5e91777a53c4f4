/*
 * Component that stores lists of game objects and materials, saved with the object but hidden in
 * the Inspector.
 */
using System.Collections.Generic;
using UnityEngine;

public class AssetItemObject : MonoBehaviour
{
    [SerializeField]
    [HideInInspector]
    public List<GameObject> itemList = new List<GameObject>();

    [SerializeField]
    [HideInInspector]
    public List<Material> materialList = new List<Material>();
}
