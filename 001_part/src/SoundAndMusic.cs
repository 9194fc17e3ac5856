/*
 * Plays clips from AudioClipList on notification. It can also stop playback or set the volume; a
 * new volume is written to SHUserInfo.NowBgMusicVolumn, which Awake reapplies on startup.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class SoundAndMusic : MonoBehaviour
{
    public AudioClip[] AudioClipList;

    public AudioSource Audios;

    public virtual void Awake()
    {
        // Registration happens in Awake, so notifications posted in other components' Start are
        // already received.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_audio_play");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_audio_stop");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_audio_volume");
        set_audio_volume();
    }

    public virtual void on_audio_stop(Notification _e)
    {
        if (this.Audios.isPlaying) this.Audios.Stop();
    }

    public virtual void on_audio_play(Notification _e)
    {
        var TypeEnum = (ESoundAndMusic)_e.data;
        if (this.Audios.isPlaying) this.Audios.Stop();
        // The enum's integer value is the array index, so AudioClipList order must follow
        // ESoundAndMusic; a value of 2 plays AudioClipList[2].
        this.Audios.clip = this.AudioClipList[(int)TypeEnum];
        this.Audios.Play();
    }

    public virtual void on_audio_volume(Notification _e)
    {
        float NewVolume = RuntimeServices.UnboxSingle(_e.data);
        this.Audios.volume = NewVolume;
        SHUserInfo.NowBgMusicVolumn = NewVolume;
    }

    public virtual void set_audio_volume()
    {
        this.Audios.volume = SHUserInfo.NowBgMusicVolumn;
    }

}
