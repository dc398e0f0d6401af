/*
 * Links an AudioSource to a frame-based timeline, so playback starts on demand and seeks to the
 * current frame's time.
 */
using UnityEngine;

[System.Serializable]
public class AttachedAudio
{
	public AudioSource attachedAudioSource;
	public float frameIndex;
	public float fps;
	public bool togglePlay = true;

	public void Play()
	{
		if(attachedAudioSource && !attachedAudioSource.isPlaying)
			attachedAudioSource.Play ();
	}

	public void Sync()
	{
		if (attachedAudioSource)
			attachedAudioSource.time = frameIndex / fps;
	}
}
