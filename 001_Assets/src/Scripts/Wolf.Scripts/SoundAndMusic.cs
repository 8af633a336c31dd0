/*
 * Plays background audio picked by ESoundAndMusic from AudioClipList in answer to play, stop,
 * resume and volume notifications, and keeps the volume in SHUserInfo.NowBgMusicVolumn.
 */
using Boo.Lang.Runtime;
using UnityEngine;


public class SoundAndMusic : MonoBehaviour
{
	public	AudioClip[]	AudioClipList;
	
	public	AudioSource	Audios;
	
	public	ESoundAndMusic	_Ev;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_audio_resume");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_audio_play");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_audio_stop");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_audio_volume");
		// The saved volume is applied in Awake, before any play notification can arrive.
		set_audio_volume();
	}
	
	public virtual void on_audio_stop(Notification _e)
	{
		if ( Audios.isPlaying )
		{
			Audios.Stop();
		}
	}
	
	public virtual void on_audio_resume(Notification _e)
	{
		if ( Audios.isPlaying )
		{
			return;
		}
		// Resume restarts the last clip chosen by on_audio_play (_Ev) from its start, and does
		// nothing while audio is playing.
		Audios.clip = AudioClipList[(int)_Ev];
		Audios.Play();
	}
	
	public virtual void on_audio_play(Notification _e)
	{
		// The enum value is used directly as an index into AudioClipList.
		_Ev = (ESoundAndMusic)_e.data;
		if ( Audios.isPlaying )
		{
			Audios.Stop();
		}
		Audios.clip = AudioClipList[(int)_Ev];
		Audios.Play();
	}
	
	public virtual void on_audio_volume(Notification _e)
	{
		float _v = default(float);
		_v = RuntimeServices.UnboxSingle(_e.data);
		Audios.volume = _v;
		// The new volume is also stored, so set_audio_volume applies it the next time it runs.
		SHUserInfo.NowBgMusicVolumn = _v;
	}
	
	public virtual void set_audio_volume() { Audios.volume = SHUserInfo.NowBgMusicVolumn;}
	
	public virtual void Main()
	{
	}
}
