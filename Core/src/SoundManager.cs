using System.Collections.Generic;
using UnityEngine;
using Core.Manager;
using static DBTables;

/// <summary>
/// Background music and sound effects by audio table id. Clips load once and stay cached until
/// Clear; music fades in and out by moving the volume toward its target each frame.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public static SoundManager instance;

    private Dictionary<int, SoundClip> m_clips = new Dictionary<int, SoundClip>();
    private AudioSource m_bgmSource;
    private AudioSource m_effectSource;
    private int m_bgmId = -1;
    private float m_bgmTarget = 0f;
    private float m_bgmSpeed = 0f;

    void Awake()
    {
        instance = this;
        m_bgmSource = gameObject.AddComponent<AudioSource>();
        m_bgmSource.loop = true;
        m_effectSource = gameObject.AddComponent<AudioSource>();
    }

    void Update()
    {
        if (m_bgmSource.volume == m_bgmTarget)
            return;
        m_bgmSource.volume = m_bgmSpeed > 0f ? Mathf.MoveTowards(m_bgmSource.volume, m_bgmTarget, m_bgmSpeed * Time.deltaTime) : m_bgmTarget;
        if (m_bgmSource.volume == 0f && m_bgmTarget == 0f)
            m_bgmSource.Stop();
    }

    /// <summary>
    /// The music already playing fades out over fadeOutTime while the new one loads, then the new
    /// one fades in over fadeInTime. The same id again changes nothing.
    /// </summary>
    public void PlayBGMusic(int id, float fadeOutTime, float fadeInTime)
    {
        if (id == m_bgmId)
            return;
        m_bgmId = id;
        StopBGM(fadeOutTime);
        LoadClip(id, delegate(AudioClip clip)
        {
            if (m_bgmId != id)
                return;
            m_bgmSource.clip = clip;
            m_bgmSource.volume = 0f;
            m_bgmSource.Play();
            m_bgmTarget = 1f;
            m_bgmSpeed = fadeInTime > 0f ? 1f / fadeInTime : 0f;
        });
    }

    public void StopBGM(float fadeTime)
    {
        m_bgmTarget = 0f;
        m_bgmSpeed = fadeTime > 0f ? 1f / fadeTime : 0f;
    }

    public void PlaySoundEffect(int id, float volume = 1f)
    {
        LoadClip(id, delegate(AudioClip clip)
        {
            m_effectSource.PlayOneShot(clip, volume);
        });
    }

    public void Clear()
    {
        m_clips.Clear();
        m_bgmId = -1;
    }

    private void LoadClip(int id, System.Action<AudioClip> done)
    {
        SoundClip soundClip;
        if (m_clips.TryGetValue(id, out soundClip))
        {
            if (soundClip.Audioclip != null)
                done(soundClip.Audioclip);
            return;
        }
        audio row = ISingleton<ConfigManager>.Instance.CReadItem<audio>("audio", "id", id);
        if (row == null)
            return;
        soundClip = new SoundClip();
        soundClip.m_uID = (short)id;
        soundClip.m_name = row.name;
        soundClip.m_path = FileUtility.GetAudioPath(row.fullpathname);
        m_clips[id] = soundClip;
        ISingleton<CacheManager>.Instance.LoadAsset(soundClip.m_path, 2, AssetType.AUDIO_CLIP, CacheType.UNLOAD_ON_SCENE_CHANGE, delegate(LoadData data)
        {
            AudioClip clip = data != null ? data.data as AudioClip : null;
            soundClip.Audioclip = clip;
            if (clip != null)
                done(clip);
        });
    }
}
