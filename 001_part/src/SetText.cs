/// <summary>
/// Writes the given string into the TextMesh on the same object.
/// </summary>
[System.Serializable]
public class SetText : UnityEngine.MonoBehaviour
{
	public virtual void set_text(string _v)
	{
		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = _v;
	}
}
