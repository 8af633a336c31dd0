// A sound of SoundAndMusic: its value is the index of the clip in AudioClipList, passed with on_audio_play.
public enum ESoundAndMusic
{
}
