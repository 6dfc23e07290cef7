/*
 * A lazily created singleton that plays looping background music on one AudioSource. Init builds
 * the host object and asks for the main and battle clips. PlayMainAudio or PlayBattleAudio records
 * the wanted clip and starts fadeOut. Its timer calls fade, which lowers the volume in steps, then
 * swaps in the clip, restores volume 0.5 and plays. Init must run before any other call.
 */
using System;
using UnityEngine;
using Welrovo.Util;



public class AudioManager 
{
    private static AudioManager _instance ;
    public AudioSource audioSource;
    public AudioListener audioListener;

    public AudioClip audioClip_battle;
    public AudioClip audioClip_main;

    //背景音乐播放对象
    public GameObject audioMgr;
    
    //背景音乐clib池
    public static AudioClip[] clibPools;


    /// <summary>
    /// The clip asked for by the last play call. It changes before the old track has faded out, and
    /// fade reads it to pick what to start.
    /// </summary>
    public static AudioClip currentPlayingAudio;

    private AudioManager()
    {
    
    }

   

    /// <summary>
    /// Handle of the running fade timer, kept so it can be removed.
    /// </summary>
    private uint id;
    //背景音乐音量
    public static float voluem = 0.5f;

    /// <summary>
    /// Seconds gathered since the last volume step.
    /// </summary>
    private float timer;

    public static AudioManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AudioManager();

            }
            return _instance;
        }
    }
    public void Init()
    {
        audioMgr = new GameObject();
        audioMgr.name = "BackAudioMgr";
        audioSource = audioMgr.GetComponent<AudioSource>();
        if (audioSource == null)
            audioSource = audioMgr.AddComponent<AudioSource>();

        audioListener = audioMgr.AddComponent<AudioListener>();

        ResourceLoader.Instance.LoadRes<AudioClip>("BackAudio/mainBG", delegate(UnityEngine.Object obj) {
            audioClip_main = obj as AudioClip;
        }, null);
        ResourceLoader.Instance.LoadRes<AudioClip>("BackAudio/battleBG", delegate(UnityEngine.Object obj) {
            audioClip_battle = obj as AudioClip;
        }, null);
    }

    public void HandleAudio(bool enable)
    {
        audioSource.enabled = enable;
        audioSource.volume = 0.5f;
    }

    public void PlayMainAudio()
    {
        if (audioClip_main != null)
        {
            // Skips a restart when this clip is already the target and still playing, so repeated
            // calls don't fade again.
            if (currentPlayingAudio == audioClip_main && audioSource.isPlaying)
                return;
            currentPlayingAudio = audioClip_main;
            audioSource.loop = true;
            // Stays silent if the clip hasn't loaded yet.
            fadeOut();
        }
    }

    public void PlayBattleAudio()
    {
        if (audioClip_battle != null)
        {
            if (currentPlayingAudio == audioClip_battle && audioSource.isPlaying)
                return;
            currentPlayingAudio = audioClip_battle;
            audioSource.loop = true;
            fadeOut();
        }
    }

    public void fadeOut()
    {
        // Drops any fade already running, so only one timer steps the volume.
        TimerHeap.DelTimer(id);
        id = TimerHeap.AddTimer(0, 20, fade);
        timer = 0;
    }

    void fade()
    {
        // Volume drops 0.07 every 0.1 s, so from 0.5 it takes seven or eight steps, about 0.8 s,
        // to go below 0.01.
        timer += Time.deltaTime;
        if (timer >0.1f)
        {
            timer = 0;
            audioSource.volume = audioSource.volume - 0.07f;
        }
        if (audioSource.volume < 0.01f)
        {
            
            //播放具体的音效
            if (currentPlayingAudio == audioClip_battle)
            {
                audioSource.clip = audioClip_battle;
                currentPlayingAudio = audioClip_battle;
            }
            else if (currentPlayingAudio == audioClip_main)
            {
                audioSource.clip = audioClip_main;
                currentPlayingAudio = audioClip_main;
            }
            else
            {
                // Any other value falls back to the main clip.
                audioSource.clip = audioClip_main;
            }
            audioSource.volume = 0.5f;
            audioSource.Play();
            // Stops the fade once the new clip is playing.
            TimerHeap.DelTimer(id);
            timer = 0;
        }
    }
    
}
