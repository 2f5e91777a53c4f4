/*
 * Holds one shared map from prefab name to the pool of copies made from it.
 */
using System.Collections.Generic;
using UnityEngine;

public class PAttachPrefabFactory : Singleton<PAttachPrefabFactory> { 
	// attachDic 存储Effect-Pool节点
	public Dictionary<string , LinkedList<PAttachedPrefab>> attachDic = new Dictionary<string , LinkedList<PAttachedPrefab>>();
}
