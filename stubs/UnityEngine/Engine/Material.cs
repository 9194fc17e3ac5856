// Stand-in for UnityEngine.Material: keeps its shader, colour, texture and the values set on it; draws nothing.
using System.Collections.Generic;

namespace UnityEngine
{
/// <summary>
/// Stores the values set on it and draws nothing; unlike Unity's Material, it cannot read back
/// values set through SetFloat, SetTextureOffset or SetTextureScale.
/// </summary>
public class Material : Object
{
	readonly Shader shaderUsed;
	readonly Dictionary<string, float> floats = new Dictionary<string, float>();
	readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
	readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();

	internal Material() { }

	public Material(Shader shader) { shaderUsed = shader; }

	internal Material(Material source)
	{
		name = source.name;
		shaderUsed = source.shaderUsed;
		color = source.color;
		mainTexture = source.mainTexture;
		floats = new Dictionary<string, float>(source.floats);
		offsets = new Dictionary<string, Vector2>(source.offsets);
		scales = new Dictionary<string, Vector2>(source.scales);
	}

	public Shader shader { get { return shaderUsed; } }

	public Color color { get; set; }

	public Texture mainTexture { get; set; }

	public void SetFloat(string propertyName, float value) { floats[propertyName] = value; }

	public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }

	public void SetTextureScale(string propertyName, Vector2 scale) { scales[propertyName] = scale; }
}
}
