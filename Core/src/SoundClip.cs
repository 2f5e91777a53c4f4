/*
 * Serializable settings for one sound: name, path, priority 128, minimum distance 10, volume 1,
 * loop flag and id -1. The loaded AudioClip sits in a private field that Unity does not serialize.
 */
using System;
using UnityEngine;

[Serializable]
public class SoundClip
{

	public short m_priority = 128;

	public string m_name = string.Empty;

	public string m_path = string.Empty;

	public float m_minDistance = 10f;

	public float m_delay;

	public float m_panLevel;

	public float m_spread;

	public float m_volume = 1f;

	public short m_curMaxPlayingCount = 1;

	public bool m_isLoop;

	public float m_LastActiveTime;

	public short m_uID = -1;

	private AudioClip m_Audioclip;

	public AudioClip Audioclip
	{
		get
		{
			return m_Audioclip;
		}
		set
		{
			m_Audioclip = value;
		}
	}
}
