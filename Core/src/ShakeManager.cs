/*
 * Shakes a GameObject's local position around its origin for a set time, then puts it back and
 * calls a completion handler. ShakeManager takes a Shake from a pool, starts it and steps every
 * active shake in its FixedUpdate, recycling the finished ones. Each oscillation is split into
 * four quarter-phases, and its amplitude drops by ratio after every full cycle.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class ShakeManager : Core.Manager.ISingleton<ShakeManager>
{
	 List<Shake> shakeList= new List<Shake>();

	 Pool poolCache = new Pool(typeof(Shake));

	 public void Shake(GameObject obj, float duration, Vector3 range, int count, float ratio, Action<object> doneHandler, object param)
	{
		Shake shake = poolCache.GetItem() as Shake;
		shake.Play(obj, duration, range, count, ratio, doneHandler, param);
		shakeList.Add(shake);
	}
	
	public void FixedUpdate()
	{	
		// Iterates in reverse so that RemoveAt does not skip the next shake.
		for(int i = shakeList.Count - 1; i >= 0; i--)
		{
			shakeList[i].FixedUpdate();
			if(shakeList[i].IsFinish())
			{
				shakeList[i].CallBack();
				poolCache.Recycle(shakeList[i]);
				shakeList.RemoveAt(i);
			}
		}
	}
}

class Shake
{
	GameObject role;
	bool isFinish;
	Vector3 startPos;
	float playTime;
	float numTime;
	float startTime;
	float ratioValue;
	Vector3 rangePos = Vector3.zero; 
	Action<object> doneHandler;
	object param;

	public void CallBack()
	{
		if(doneHandler !=null)
		{
			doneHandler(param);
			doneHandler = null;
		}
	}

	public void Play(GameObject obj, float duration, Vector3 range, int count, float ratio, Action<object> doneHandler, object param)
	{
		this.param = param;
		// A null object finishes at once and calls the handler here without storing it, so
		// CallBack will not call it a second time.
		if(obj == null) {
			isFinish = true;
			if(doneHandler != null)
				doneHandler(param);
			return;
		}

		this.doneHandler = doneHandler;
		this.role = obj;
		this.isFinish = false;
		// The start position is forced to zero, so the object always ends at its local origin
		// whatever its earlier position.
		obj.transform.localPosition = Vector3.zero;
		this.startPos = obj.transform.localPosition;
		this.rangePos = range;
		this.ratioValue = ratio;
		this.playTime = duration;
		// numTime is a quarter of one oscillation; for example, a duration of 1 with count 5 gives
		// 0.05 s per phase.
		this.numTime = duration / count / 4;
		this.startTime = 0;
	}
	
	public void FixedUpdate()
	{
		startTime += Time.deltaTime;

		float totalTime=startTime;
		if(role!=null)
		{			
			if (role.transform !=null && totalTime < playTime)
			{
				// pos counts the phases elapsed, and the amplitude is range × (1 − pos/4 × ratio);
				// for example, ratio 0.2 at pos 4 gives 0.8 × range.
				int pos = (int)(totalTime / numTime);
				Vector3 curPos = rangePos - (pos / 4f ) * ratioValue * rangePos;
				float endTime = totalTime % numTime;
				// Phases 0 to 3 move linearly out to +curPos, back to the start, out to −curPos
				// and back again.
				if (pos % 4 == 0)
				{
					role.transform.localPosition = startPos + curPos * (endTime/numTime);
				}
				else if (pos % 4 == 1)
				{
					role.transform.localPosition = startPos + curPos - curPos *(endTime/numTime);
				}
				else if (pos % 4 == 2)
				{
					role.transform.localPosition = startPos - curPos*(endTime/numTime);
				}
				else if (pos % 4 == 3)
				{
					role.transform.localPosition = startPos - curPos + curPos*(endTime/numTime);
				}
			}
			else 
			{
			  	// After playTime the object returns to startPos and the shake reports finished.
			  	if(role.transform !=null)
					role.transform.localPosition = startPos;
			  	isFinish = true;
			}
		}
		else
		{
			isFinish = true;
		}
	}
	
	public bool IsFinish()
	{
		return isFinish;
	}
}
