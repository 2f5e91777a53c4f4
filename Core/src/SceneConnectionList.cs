/*
 * Keeps a symmetric set of links between nodes. Adding or removing a link on one side mirrors it
 * on the other, using an isReAdd flag to stop the mirrored call from echoing back.
 */
using UnityEngine;
using System.Collections.Generic;

public class SceneConnectionList
{
    Fight.Core.Entity sceneItem;
    protected List<SceneConnectionList> list = new List<SceneConnectionList>();

    public void SetSceneItem(Fight.Core.Entity sceneItem)
    {
        this.sceneItem = sceneItem;
    }

    public void AddToList(SceneConnectionList item)
    {
        this.AddToList(item, false);
    }

    /// <summary>
    /// Example: A.AddToList(B) adds B to A, then calls B.AddToList(A, true). That call adds A
    /// without calling back. Duplicates and null are ignored.
    /// </summary>
    public void AddToList(SceneConnectionList item, bool isReAdd)
    {
        if (item != null && !list.Contains(item))
        {
            list.Add(item);
            if (!isReAdd)
            {
                item.AddToList(this, true);
            }
        }
    }

    public void RemoveFromList(SceneConnectionList item)
    {
        RemoveFromList(item, false);
    }

    public void RemoveFromList(SceneConnectionList item, bool isReAdd)
    {
        if (item != null)
        {
            list.Remove(item);
            if (!isReAdd)
            {
                item.RemoveFromList(this, true);
            }
        }
    }

    public bool GetInList(SceneConnectionList item)
    {
        return list.Contains(item);
    }

    /// <summary>
    /// Removes this node from every linked list without mirroring back, then empties its own list.
    /// </summary>
    public void Clear()
    {
        for (int i = 0; i < list.Count; i++)
        {
            list[i].RemoveFromList(this, true);
        }
        list.Clear();
    }

    /// <summary>
    /// Copies the link list but not sceneItem. Linked nodes do not get a link back to the copy, so
    /// the relation is one-way for it.
    /// </summary>
    public SceneConnectionList Clone()
    {
        SceneConnectionList newInstance = new SceneConnectionList();
        newInstance.list.AddRange(list);
        return newInstance;
    }
}
