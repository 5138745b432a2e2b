/*
 * Plays a random clip from Clips on this object's audio source ten seconds after start, then
 * reschedules itself after another 5 to 19 seconds.
 */
using UnityEngine;

public class AmbientSounds : MonoBehaviour
{
	public AudioClip[] Clips;

	void Start()
	{
		Invoke("PlayRandomClip",10);
	}

	void Update ()
	{
	}

	void PlayRandomClip()
	{
		var clipToPlay = Random.Range(0, Clips.Length);
		this.audio.clip = Clips[clipToPlay];
		this.audio.Play();
		var secsToWaitTillNextClip = Random.Range(5,20);
		Invoke("PlayRandomClip", secsToWaitTillNextClip);
	}
}
