// Stand-in for the legacy UnityEngine.ParticleEmitter: emits nothing; keeps the values it is given.
namespace UnityEngine
{
public class ParticleEmitter : Component
{
	public float minSize { get; set; }

	public float maxSize { get; set; }

	public Vector3 worldVelocity { get; set; }

	public Vector3 localVelocity { get; set; }

	public Vector3 rndVelocity { get; set; }

	public float angularVelocity { get; set; }

	public float rndAngularVelocity { get; set; }
}
}
