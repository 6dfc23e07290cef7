/*
 * A lazily created singleton that plays short effect sounds as one-shots on its own AudioSource.
 * Init creates the host object and a nine-slot clip pool, then asks for three clips. Each loader
 * callback fills a fixed slot. Callers then pass clips to Play or PlayPanCenter.
 */
using System;
using UnityEngine;
using Welrovo.Util;

public class EffectAudioPlayer
{
    public GameObject obj;
    public AudioSource audioSource;
    /// <summary>
    /// The attack, skill and level-up callbacks fill slots 0, 1 and 2, and the other six slots stay
    /// null.
    /// </summary>
    public static AudioClip[] effectAudioPool;

    private static void _OnAttackAudioLoaded(UnityEngine.Object sound)
    {
        effectAudioPool[0] = sound as AudioClip;
    }
    private static void _OnSkillAudioLoaded(UnityEngine.Object sound)
    {
        effectAudioPool[1] = sound as AudioClip;
    }
    private static void _OnLevelUpAudioLoaded(UnityEngine.Object sound)
    {
        effectAudioPool[2] = sound as AudioClip;
    }

    private EffectAudioPlayer()
    {

    }
    public static EffectAudioPlayer _instance = null;

    public static EffectAudioPlayer Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new EffectAudioPlayer();
            }
            return _instance;
        }
    }

    public void Init()
    { 
        obj = new GameObject();
        obj.name = "EffectAudioPlayer";
        audioSource = obj.AddComponent<AudioSource>();
        effectAudioPool = new AudioClip[9];

        ResourceLoader.Instance.LoadRes<AudioClip>("EffectAudio/001commonAtatck", _OnAttackAudioLoaded, null);
        ResourceLoader.Instance.LoadRes<AudioClip>("EffectAudio/002skill", _OnSkillAudioLoaded, null);
        ResourceLoader.Instance.LoadRes<AudioClip>("EffectAudio/003goUp", _OnLevelUpAudioLoaded, null);
    }

    public void HandleAudio(bool enable)
    {
        audioSource.enabled = enable;
        audioSource.volume = 0.18f;
    }

    public void Play(AudioClip clip)
    {
        // Sets the volume every time, since PlayPanCenter leaves it at 0.5.
        audioSource.volume = 0.18f;
        audioSource.PlayOneShot(clip);
    }
    public void PlayPanCenter(AudioClip clip)
    {
        // Pan stays 0 for later Play calls too, because neither method sets it back.
        audioSource.pan = 0.0f;
        audioSource.volume = 0.5f;
        audioSource.PlayOneShot(clip);
    }

    
}
