// Stand-in for UnityEngine.ParticleSystem: emits nothing; keeps whether it plays.
namespace UnityEngine
{
public class ParticleSystem : Component
{
	bool playing;

	public void Play() { playing = true; }

	public void Stop() { playing = false; }
}
}
