using System;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;
using UnityEngine;

public class TrapObject
{
	public int id;
	public float radius;
	public TrapCallBack callback;

	//避免重复伤害他人
	public List<Entity> traped;

	public TrapObject (int id, float r, TrapCallBack cb)
	{
		this.id = id;
		this.radius = r;
		this.callback = cb;
		this.traped = new List<Entity>();
	}

	int Compare (TrapObject x, TrapObject y)
	{
		if (x.radius > y.radius)
		{
			return 1;
		}
		else if (x.radius < y.radius)
		{
			return - 1;
		}
		return 0;
	}

	public void Dispose ()
	{
		if (this.traped != null)
		{
			this.traped.Clear ();
			this.traped = null;
		}
	}
}

/// <summary>
/// Orders traps by radius from largest to smallest; for radii 5, 2 and 8, a sort gives 8, 5, 2.
/// </summary>
public class TrapObjectComparer : IComparer< TrapObject >
{
	public TrapObjectComparer ()
	{
	}

	public int Compare (TrapObject x, TrapObject y)
	{
		if (x.radius > y.radius)
		{
			return - 1;
		}
		else if (x.radius < y.radius)
		{
			return 1;
		}
		return 0;
	}
}

public class TrapComponment
{
	#region 辅助计算帧数

	public const int fremecount = 3;
    private Entity m_owner;
    private int m_trapIdGen = 0;
	private List< TrapObject > m_traps = new List< TrapObject > ();
	private TrapObjectComparer m_comparer = new TrapObjectComparer();
	public int deltaframe;

	/// <summary>
	/// 临时实体列表
	/// </summary>
	private BetterLinkedList<Entity> tmpList = new BetterLinkedList<Entity>();

	#endregion

	public TrapComponment(Entity owner)
    {
        this.m_owner = owner;
    }

	public void TraceAllTrap ()
	{
		foreach (var item in m_traps)
		{
			Debug.Log (item.id + "  " + item.radius);
		}
	}

	public int AddTrap(float r, TrapCallBack cb)
    {
		// Ids start at 1 because of the pre-increment. Re-sorting after each add keeps the largest
		// trap first, which the scan in Update depends on.
		TrapObject t = new TrapObject (++m_trapIdGen, r, cb);
		m_traps.Add (t);
		m_traps.Sort (m_comparer);
		return t.id;
    }

    public void RemoveTrap(int trapId)
    {
		TrapObject t = m_traps.Find (
			delegate (TrapObject o)
			{
				return o.id == trapId;  
			}
		);
		if (t != null)
        {
			m_traps.Remove (t);
        }
    }

    public void Update()
    {
		// A scan runs only on every fourth call: deltaframe counts 0, 1, 2, 3, and on reaching 3
		// it resets and scans.
		if (deltaframe < 3)
		{
			++deltaframe;
			return;
		}
		deltaframe = 0;
		
		EntityManager.Instance.GetAllEntities (ref tmpList);
		// Traps run largest first, and entities outside a trap are removed from tmpList, so each
		// smaller trap checks a shorter list. With radii 8 then 5, an entity at distance 9 is
		// dropped by the first trap and never checked again. One at distance 6 is trapped by 8,
		// then dropped by 5.
		for (int i = 0; i < m_traps.Count; i++)
		{
			TrapObject trapObj = m_traps[i];
			trapObj.traped.Clear ();
			BetterLinkedListNode< Entity > node = tmpList.First;
			while (node != null)
			{
				// The owner stays in tmpList but is never added to any trap's list.
				if (node.Value.GID == m_owner.GID)
				{
					node = node.Next;
				}
				else
				{
					//那些目标被陷阱套住了
					float d = node.Value.Position.DistanceXZ (m_owner.transform.position);
					// Distance is measured on the XZ plane. An entity exactly at the radius counts
					// as trapped.
					if (d > trapObj.radius)
					{
						//同时把陷阱外节点移除
						BetterLinkedListNode< Entity > next = node.Next;
						tmpList.Remove (node);
						node = next;
					}
					else
					{
						trapObj.traped.Add (node.Value);
						node = node.Next;
					}
				}
			}
			if (trapObj.callback != null)
			{
				// The callback gets the live traped list, which is cleared at the next scan.
				trapObj.callback(trapObj.traped);
			}
		}
    }

	public void Dispose()
	{
		if (m_traps != null)
		{
			for (int i = 0; i < m_traps.Count; i++)
			{
				if (m_traps[i] != null)
				{
					m_traps[i].Dispose();
				}
			}
			m_traps.Clear();
			m_traps = null;
		}
		if (tmpList != null)
		{
			tmpList.Clear();
		}
	}
}
