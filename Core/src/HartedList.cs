/*
 * Keeps an entity's list of targets ordered by weight, highest first, and drops entries in
 * response to game events. Only enemies of the owner, or entities it can PK, are accepted. The
 * constructor or SetOwner subscribes to die, invisible and destroy events and to the owner's scene
 * switch. When an event concerns the owner, the handler clears the whole list; otherwise it
 * removes that entity. ClearOnRecycle and Dispose unsubscribe again, and clearing also resets the
 * owner's Target.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Fight.Core;
using Fight;

/// <summary>
/// One list entry: the target entity, its GID and its weight.
/// </summary>
public class HartedNode
{
    public long TargetID;
    public float Weight;
    public Fight.Core.Entity Target;
}

public class HartedList
{
    private Entity m_owner;
    
    private LinkedList<HartedNode> hartedList_ = new LinkedList<HartedNode>();

    public HartedList(Entity owner)
    {
        m_owner = owner;
        EventManager.Instance.AddListener<Event_EntityDie>(OnEntityDie);
        EventManager.Instance.AddListener<Event_EntityInvisible>(OnEntityInvisible);
        EventManager.Instance.AddListener<Event_EntityDestroy>(OnEntityDestroy);
        EventManager.Instance.AddListener<Event_SwitchScene>(OnEntitySwitchScene,m_owner.GID);
    }
    
    /// <summary>
    /// Call this after ClearOnRecycle. That call removes the listeners, using the previous owner's
    /// GID for the scene-switch one, and this call subscribes again for the new owner.
    /// </summary>
    public void SetOwner(Entity owner)
    {
        m_owner = owner;
        EventManager.Instance.AddListener<Event_EntityDie>(OnEntityDie);
        EventManager.Instance.AddListener<Event_EntityInvisible>(OnEntityInvisible);
        EventManager.Instance.AddListener<Event_EntityDestroy>(OnEntityDestroy);
        EventManager.Instance.AddListener<Event_SwitchScene>(OnEntitySwitchScene, m_owner.GID);
    }

    public void Dispose()
    {
        hartedList_.Clear();
        // After this the list is null. Contains and Clear check for that, but the other members
        // need a live list.
        hartedList_ = null;
        EventManager.Instance.RemoveListener<Event_EntityDie>(OnEntityDie);
        EventManager.Instance.RemoveListener<Event_EntityInvisible>(OnEntityInvisible);
        EventManager.Instance.RemoveListener<Event_EntityDestroy>(OnEntityDestroy);
        EventManager.Instance.RemoveListener<Event_SwitchScene>(OnEntitySwitchScene, m_owner.GID);
    }

    public void ClearOnRecycle()
    {
        hartedList_.Clear();
        if (m_owner.Target != null)
        {
            m_owner.Target = null;
        }
        EventManager.Instance.RemoveListener<Event_EntityDie>(OnEntityDie);
        EventManager.Instance.RemoveListener<Event_EntityInvisible>(OnEntityInvisible);
        EventManager.Instance.RemoveListener<Event_EntityDestroy>(OnEntityDestroy);
        EventManager.Instance.RemoveListener<Event_SwitchScene>(OnEntitySwitchScene, m_owner.GID);
    }

    /// <summary>
    /// A target is accepted only when it is not null, is an enemy or PK-able, is not a
    /// FOLLOW_SPIRIT and is not already listed. A duplicate keeps its old weight.
    /// </summary>
    public void AddHartedTarget(Entity tar, float weight = 1)
    {
        if (null == tar)
        {
            return;
        }
        if (m_owner.getRelation(tar) != GlobeDefine.Role_Relation.ENEMY && !m_owner.IsCanPK(tar))
        {
            return;
        }
        if (tar.GetItemType() == EntityType.FOLLOW_SPIRIT) return;

        if (Contains(tar))
        {
            return;
        }

        HartedNode node = new HartedNode();
        node.TargetID = tar.GID;
        node.Target = tar;
        node.Weight = weight;
        Insert(node);
    }

    public void RemoveHartedTarget(Entity tar)
    {
        if (Contains(tar))
        {
            Remove(tar);
        }
    }

    /// <summary>
    /// Puts the target on top with 10 more than the top weight before the call. If the list was
    /// empty nothing is added.
    /// </summary>
    public void AddHartedTargetToFirst(Entity tar)
    {
        // first is read before tar is removed, so a tar that was on top is re-added with its own
        // old weight plus 10. For example, weights [30, 20] with tar at 20 give tar 40, putting it
        // first. AddHartedTarget's checks still apply to the re-add.
        LinkedListNode<HartedNode> first = hartedList_.First;
        if (Contains(tar))
        {
            Remove(tar);
        }

        if (first != null)
        {
            AddHartedTarget(tar, first.Value.Weight + 10f);
        }

    }

    public void Clear()
    {
        // The list is null only after Dispose; in that case only the destroy listener is removed
        // again.
        if (hartedList_ == null)
        {
            EventManager.Instance.RemoveListener<Event_EntityDestroy>(OnEntityDestroy);
            return;
        }

        if (null!=m_owner && m_owner.Target != null)
        {
            m_owner.Target = null;
        }

        hartedList_.Clear();
    }

    public int Count
    {
        get
        {
            return hartedList_.Count;
        }
    }

    public bool Empty
    {
        get
        {
            return hartedList_.Count == 0;
        }
    }

    public HartedNode FirstNode
    {
        get
        {
            return hartedList_.First != null ? hartedList_.First.Value : null;
        }
    }

    public Entity First
    {
        get
        {
            return hartedList_.First != null ? hartedList_.First.Value.Target : null;
        }
    }

    public HartedNode this[int index]
    {
        get
        {
            // Walks index steps from the head. A negative index, or one at or past Count, yields
            // null.
            LinkedListNode<HartedNode> tmp = hartedList_.First;
            int i = 0;
            while (i < index && tmp != null)
            {
                tmp = tmp.Next;
                ++i;
            }

            if (i == index)
                return tmp != null ? tmp.Value : null;

            return null;
        }
    }



    private void OnTargetDie(EventArgs e)
    {
        Event_EntityDie ed = e as Event_EntityDie;
        RemoveHartedTarget(ed.Target);
    }

    private void OnTargetDestroy(EventArgs e)
    {
        Event_EntityDestroy ed = e as Event_EntityDestroy;
        RemoveHartedTarget(ed.Target);
    }

    private void OnEntityDie(EventArgs e)
    {
        Event_EntityDie ed = e as Event_EntityDie;
        if (ed.Target == m_owner)
        {
            Clear();
        }
        else
        {
            RemoveHartedTarget(ed.Target);
        }
    }

    private void OnEntityInvisible(EventArgs e)
    {
        var entity = (e as Event_EntityInvisible).Target;
        if (entity == m_owner)
        {
            Clear();
        }
        else
        {
            RemoveHartedTarget(entity);
        }
        // Apart from the list, the owner's current Target is dropped if it is the entity that
        // became invisible.
        if (m_owner.Target == entity)
        {
            m_owner.Target = null;
        }
    }

    private void OnEntityDestroy(EventArgs e)
    {
        Event_EntityDestroy ed = e as Event_EntityDestroy;
        if (ed.Target == m_owner)
        {
            Clear();
        }
        else
        {
            RemoveHartedTarget(ed.Target);
        }
    }

    private void OnEntitySwitchScene(EventArgs e)
    {
        Clear();
    }

    /// <summary>
    /// Entries are compared by entity reference, not by GID, in a linear scan.
    /// </summary>
    public bool Contains(Entity tar)
    {
        if (hartedList_ == null) return false;

        LinkedListNode<HartedNode> node = hartedList_.First;
        while (node != null)
        {
            if (node.Value.Target == tar)
            {
                return true;
            }
            node = node.Next;
        }
        return false;
    }

    private HartedNode Find(Entity tar)
    {
        LinkedListNode<HartedNode> node = hartedList_.First;
        while (node != null)
        {
            if (node.Value.Target == tar)
            {
                return node.Value;
            }
            node = node.Next;
        }
        return null;
    }

    private HartedNode Find(int gid)
    {
        LinkedListNode<HartedNode> node = hartedList_.First;
        while (node != null)
        {
            if (node.Value.TargetID == gid)
            {
                return node.Value;
            }
            node = node.Next;
        }
        return null;
    }

    /// <summary>
    /// Keeps weights in descending order: the node goes before the first entry with a strictly
    /// smaller weight, or else at the end, so equal weights stay in arrival order. For example, [5,
    /// 3] plus weight 3 gives [5, 3, 3new], while plus weight 4 gives [5, 4, 3].
    /// </summary>
    private void Insert(HartedNode node)
    {
        bool ordered = false;
        LinkedListNode<HartedNode> inserted = hartedList_.First;
        while (inserted != null)
        {
            if (inserted.Value.Weight < node.Weight)
            {
                ordered = true;
                hartedList_.AddBefore(inserted, node);
                break;
            }
            inserted = inserted.Next;
        }

        if (!ordered)
            hartedList_.AddLast(node);
    }

    /// <summary>
    /// Matches by TargetID and removes only the first match.
    /// </summary>
    private void Remove(HartedNode node)
    {
        LinkedListNode<HartedNode> tmp = hartedList_.First;
        while (tmp != null)
        {
            if (tmp.Value.TargetID == node.TargetID)
            {
                hartedList_.Remove(tmp);
                break;
            }
            tmp = tmp.Next;
        }
    }

    /// <summary>
    /// Out-of-range indices are ignored.
    /// </summary>
    public void RemoveAt(int index)
    {
        if (index >= 0 && index < hartedList_.Count)
        {
            LinkedListNode<HartedNode> tmp = hartedList_.First;
            for (int i = 0; i < index; i++)
            {
                tmp = tmp.Next;
            }
            hartedList_.Remove(tmp);
        }
    }

    /// <summary>
    /// Matches by entity reference and removes only the first match.
    /// </summary>
    private void Remove(Entity tar)
    {
        LinkedListNode<HartedNode> tmp = hartedList_.First;
        while (tmp != null)
        {
            if (tmp.Value.Target == tar)
            {
                hartedList_.Remove(tmp);
                break;
            }
            tmp = tmp.Next;
        }
    }

    private void Remove(int gid)
    {
        LinkedListNode<HartedNode> tmp = hartedList_.First;
        while (tmp != null)
        {
            if (tmp.Value.TargetID == gid)
            {
                hartedList_.Remove(tmp);
                break;
            }
            tmp = tmp.Next;
        }
    }
}
