/*
 * Copies the inspector-set Txt into the attached TextMesh at startup.
 */
using UnityEngine;

public class MeshText : MonoBehaviour
{
	public string Txt;

	public void Start ()
	{
		((TextMesh)GetComponent(typeof(TextMesh))).text=Txt;
	}
	public void Update ()
	{
	
	}
}
