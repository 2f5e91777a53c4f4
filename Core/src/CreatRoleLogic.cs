/*
 * Plays a queue of animation clips on the attached Animation component, one after another.
 * OnEnable builds the queue from the parallel name and loop-time lists and starts the first clip.
 * Update then advances the queue: it removes the head entry once that entry is done, and Palycike
 * plays the new head. OnDisable clears the queue, so each enable starts it again from the
 * beginning.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight.Core;
using Core.Manager;

public class Animation_State
{
	public int id;
	public string name;
	public int looptime;
	public int callbackid;
	public float animtime;
}

public class CreatRoleLogic : MonoBehaviour
{
	public GameObject zhongxin;
	public List<Animation_State> m_AnimationList = new List<Animation_State>();
	public List<string> m_animationnames = new List<string>();
	public List<int> m_animationlooptimes = new List<int>();
	private Vector2 touchfirst = Vector2.zero;
	private Vector2 touchsecond = Vector2.zero;
	public Camera camera;

	public void addAnimation (Animation_State animation)
	{
		m_AnimationList.Add (animation);
	}

	public float gotime;
	float time = 0;
	private Animation anim;
	private bool isRotation = false;



	public Animation_State curAnimationState;
	/// <summary>
	/// An entry with looptime above 1 is held for that many seconds of summed frame time, so
	/// looptime 3 moves on after about 3 seconds. Any other entry moves on when its clip stops
	/// playing.
	/// </summary>
	private void AnimationUpdate ()
	{
		if (curAnimationState != null && anim != null) {
			if (curAnimationState.looptime > 1) {
				time += Time.deltaTime;
				if (time > curAnimationState.looptime) {
					time = 0;
					m_AnimationList.Remove (curAnimationState);
					Palycike ();
				}	
			} else {		
				if (!anim.IsPlaying (curAnimationState.name)) {
					m_AnimationList.Remove (curAnimationState);
					Palycike ();
				}
			}	
			if (isRotation) {
				print ("旋转逻辑");
			}
		
		}
	}

	/// <summary>
	/// Always plays the head of the queue, so the finished entry has to be removed before this is
	/// called or the same clip plays again.
	/// </summary>
	public void Palycike ()
	{
		curAnimationState = null;
		if (m_AnimationList.Count == 0) {
			return;
		}
		curAnimationState = m_AnimationList [0];	
		if (curAnimationState != null) {
			anim.Play (curAnimationState.name);	
		}
				
	}

	void OnEnable ()
	{
		m_AnimationList.Clear ();
		anim = GetComponent<Animation> ();
		for (int i = 0; i < m_animationnames.Count; i++) {
			Animation_State state = new Animation_State ();
			state.id = i;
			state.name = m_animationnames [i];
			state.looptime = m_animationlooptimes [i];
			addAnimation (state);
		}
		Palycike ();
	}

	void OnDisable ()
	{
		m_AnimationList.Clear ();
		time = 0;
		curAnimationState = null;
	}

	void Update ()
	{
		AnimationUpdate ();
	}

	public void gogame ()
	{
		anim.Play ("X03");
	}

	public void PlayAudio ()
	{
		SoundManager.instance.PlaySoundEffect (9005);
	}
}
