// Stands in for the Unity engine: a sound, which here only records that it was played.
namespace UnityEngine;

public class AudioSource : Behaviour
{
	public bool isPlaying;

	public void Play()
	{
		isPlaying = true;
	}
}
