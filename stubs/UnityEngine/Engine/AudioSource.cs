// Stand-in for UnityEngine.AudioSource: plays no sound; keeps its clip and volume, and isPlaying from Play until Stop.
namespace UnityEngine
{
public class AudioSource : Component
{
	bool playing;
	float vol = 1f;

	public AudioClip clip { get; set; }

	public float volume { get { return vol; } set { vol = value; } }

	public bool isPlaying { get { return playing; } }

	public void Play() { playing = true; }

	public void Stop() { playing = false; }
}
}
