/*
 * Runs a timed hit flash on a set of materials: the _HitFlash colour is written once, then an
 * AnimationCurve is sampled into _HitFlashStrength on every step. ShaderFlashManager keeps one
 * ShaderFlash per Entity and takes instances from a small pool. A new flash on an entity that is
 * already flashing restarts that entity's instance. The static Update must be called every step;
 * it advances every active flash, then removes and recycles those past their duration.
 */
using UnityEngine;
using System.Collections;

using Core;
using Core.Manager;
using Fight.Core;

public class ShaderFlash 
{
	private const string HitFlash = "_HitFlash";
	private const string HitFlashStrength = "_HitFlashStrength";

	private float duration;
	private AnimationCurve curve;
	
	private float startTime = 0.0f;
	private bool hasStarted = false;
	
	private System.Collections.Generic.List<Material> material = new System.Collections.Generic.List<Material>();

	public void Dispose()
	{
		material.Clear();
		curve = null;
	}
	
	public void StartFlash(System.Collections.Generic.List<Material> material, Color color, float duration, AnimationCurve curve)
	{
		this.material = material;
		this.duration = duration;
		this.curve = curve;

		for (int i = 0; i < material.Count; i++)
		{
			Material child = material[i];
			child.SetColor(HitFlash, color);
		}

		this.startTime = 0;
		// Runs the first step straight away, so startTime is already one fixedDeltaTime when
		// StartFlash returns.
		this.FixedUpdate();
	}
	
	public bool IsFinished()
	{
		// With a duration of 0 or less this is true after the first step.
		return this.startTime >= duration;
	}
	
	public void Reset()
	{
		if (material != null)
		{
			for (int i = 0; i < material.Count; i++)
			{
				Material child = material[i];
				if (child != null)
				{
					child.SetFloat(HitFlashStrength, 0.0f);
				}
			}
		}
	}
	
	/// <summary>
	/// Normalized time is startTime/duration; for example, a duration of 0.3 with fixedDeltaTime
	/// 0.02 gives about 0.067 on the first step. Once past the duration, or with no curve or a zero
	/// duration, the strength is set back to 0.
	/// </summary>
	public void FixedUpdate()
	{
		startTime += Time.fixedDeltaTime;
		if (this.duration > 0.0f && startTime <= duration && curve != null)
		{
			float curValue = curve.Evaluate(startTime / duration);
			if (material != null)
			{
				for (int i = 0; i < material.Count; i++)
				{
					Material child = material[i];
					if (child != null)
					{
						child.SetFloat(HitFlashStrength, curValue);
					}
				}
			}
		}
		else
		{
			this.Reset();
		}
	}
}

public class ShaderFlashManager 
{
	static System.Collections.Generic.Queue<ShaderFlash> m_flashPool = new System.Collections.Generic.Queue<ShaderFlash>();
	/// <summary>
	/// Pool cap: instances returned once 20 are already pooled are not kept.
	/// </summary>
	private static int MAX_INSTANCE = 20;
	static System.Collections.Generic.Dictionary<Fight.Core.Entity, ShaderFlash> m_activeFlash = new System.Collections.Generic.Dictionary<Fight.Core.Entity, ShaderFlash>();
	/// <summary>
	/// Finished entities are collected during the foreach and removed afterwards, because changing
	/// the dictionary while enumerating it throws.
	/// </summary>
	static System.Collections.Generic.List<Fight.Core.Entity> m_finishedFlash = new System.Collections.Generic.List<Fight.Core.Entity>();

	private static ShaderFlash GetFlashInstance()
	{
		if (m_flashPool.Count > 0)
		{
			return m_flashPool.Dequeue();
		}
		return new ShaderFlash();
	}
	
	private static void RecyleFlashInstance(ShaderFlash sf)
	{
		if (m_flashPool.Count < MAX_INSTANCE) 
		{
			m_flashPool.Enqueue(sf);
		}
	}
		
	public static void StartFlash(Fight.Core.Entity target, System.Collections.Generic.List<Material> material, Color color, float duration, AnimationCurve curve)
	{
		ShaderFlash spf = null;
		if (m_activeFlash.ContainsKey(target))
		{
			spf = m_activeFlash[target];
		}
		else
		{
			spf = GetFlashInstance();
		}
		// Restarting replaces the material list and resets the elapsed time to zero.
		spf.StartFlash(material, color, duration, curve);
		m_activeFlash[target] = spf;
	}
	
	/// <summary>
	/// Disposes the active flashes without returning them to the pool.
	/// </summary>
	public static void Clear()
	{
		foreach (System.Collections.Generic.KeyValuePair<Fight.Core.Entity, ShaderFlash> pair in m_activeFlash)
		{
			pair.Value.Dispose();
		}
		// 清空Dictionary
		m_activeFlash.Clear();
		m_finishedFlash.Clear();
	}
	
	public static void Update()
	{
		try
		{
			foreach(System.Collections.Generic.KeyValuePair<Fight.Core.Entity, ShaderFlash> pair in m_activeFlash)
			{
				if (pair.Value != null)
				{
					pair.Value.FixedUpdate();
					if (pair.Value.IsFinished())
					{
						m_finishedFlash.Add(pair.Key);
					}
				}
			}
			int count = m_finishedFlash.Count - 1;
			for (int i=count; i>=0; --i)
			{
				Fight.Core.Entity entity = m_finishedFlash[i];
				if (entity != null && m_activeFlash.ContainsKey(entity))
				{
					ShaderFlash flash = m_activeFlash[entity];
					if (flash != null)
					{
						flash.Dispose();
						RecyleFlashInstance(flash);
					}
					m_activeFlash.Remove(m_finishedFlash[i]);
				}
			}
			m_finishedFlash.Clear();
	   	}
		catch(System.Exception ex)
		{
			// An exception ends the step and only its message is logged.
			Debug.Log(ex.Message);	
		}
	}
}
