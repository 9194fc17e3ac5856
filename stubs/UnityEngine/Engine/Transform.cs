// Stand-in for UnityEngine.Transform: position, rotation and scale in a parent/children hierarchy, Find by name or path, and enumeration over the children.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
public class Transform : Component, IEnumerable
{
	[System.NonSerialized] internal Transform parentT;
	[System.NonSerialized] internal readonly List<Transform> children = new List<Transform>();
	internal Quaternion localRotation = Quaternion.identity;
	Vector3 localPos;
	Vector3 scale = new Vector3(1f, 1f, 1f);

	public Vector3 localPosition { get { return localPos; } set { localPos = value; } }

	public Vector3 localScale { get { return scale; } set { scale = value; } }

	public Vector3 position
	{
		get { return parentT == null ? localPos : parentT.TransformPoint(localPos); }
		set { localPos = parentT == null ? value : parentT.InverseTransformPoint(value); }
	}

	public Quaternion rotation
	{
		get { return parentT == null ? localRotation : Quaternion.Mul(parentT.rotation, localRotation); }
		set { localRotation = parentT == null ? value : Quaternion.Mul(parentT.rotation.Inverse(), value); }
	}

	public Vector3 localEulerAngles { get { return localRotation.EulerAngles(); } set { localRotation = Quaternion.Euler(value); } }

	internal Vector3 lossyScale { get { return parentT == null ? scale : Vector3.Scale(parentT.lossyScale, scale); } }

	internal Vector3 TransformPoint(Vector3 p)
	{
		Vector3 v = Quaternion.Rotate(localRotation, Vector3.Scale(scale, p)) + localPos;
		return parentT == null ? v : parentT.TransformPoint(v);
	}

	internal Vector3 InverseTransformPoint(Vector3 p)
	{
		if (parentT != null)
			p = parentT.InverseTransformPoint(p);
		Vector3 v = Quaternion.Rotate(localRotation.Inverse(), p - localPos);
		return new Vector3(Div(v.x, scale.x), Div(v.y, scale.y), Div(v.z, scale.z));
	}

	static float Div(float a, float b) { return b == 0f ? 0f : a / b; }

	/// <summary>Setting keeps the world position, rotation and scale, as Unity does.</summary>
	public Transform parent
	{
		get { return parentT; }
		set
		{
			Vector3 p = position, s = lossyScale;
			Quaternion r = rotation;
			SetParent(value);
			position = p;
			rotation = r;
			Vector3 ps = parentT == null ? new Vector3(1f, 1f, 1f) : parentT.lossyScale;
			scale = new Vector3(Div(s.x, ps.x), Div(s.y, ps.y), Div(s.z, ps.z));
			PlayerLoop.Wake(go);
		}
	}

	internal void SetParent(Transform p)
	{
		for (Transform t = p; t != null; t = t.parentT)
			if (ReferenceEquals(t, this))
				return;
		if (parentT != null)
			parentT.children.Remove(this);
		parentT = p;
		if (p != null)
			p.children.Add(this);
	}

	public void Translate(Vector3 translation) { position = position + Quaternion.Rotate(rotation, translation); }

	public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }

	/// <summary>
	/// relativeTo is ignored and the move is always along world axes, whereas Unity moves along the
	/// object's own axes when given Space.Self.
	/// </summary>
	public void Translate(Vector3 translation, Space relativeTo) { position = position + translation; }

	public void Rotate(Vector3 eulerAngles) { localRotation = Quaternion.Mul(localRotation, Quaternion.Euler(eulerAngles)); }

	public void RotateAround(Vector3 point, Vector3 axis, float angle)
	{
		Quaternion q = Quaternion.AngleAxis(angle, axis);
		position = point + Quaternion.Rotate(q, position - point);
		rotation = Quaternion.Mul(q, rotation);
	}

	public void DetachChildren()
	{
		foreach (Transform child in children.ToArray())
			child.parent = null;
	}

	/// <summary>A child by name, or a descendant by path ("a/b/c"); inactive children count.</summary>
	public Transform Find(string name) { return name == null ? null : FindPath(name.Split('/'), 0); }

	public Transform FindChild(string name) { return Find(name); }

	internal Transform FindPath(string[] path, int at)
	{
		if (at == path.Length)
			return this;
		foreach (Transform child in children)
			if (!child.destroyed && child.name == path[at])
			{
				Transform found = child.FindPath(path, at + 1);
				if (found != null)
					return found;
			}
		return null;
	}

	/// <summary>
	/// Walks a copy of the child list taken when the loop starts, so a child added during the loop
	/// is not visited, unlike Unity, whose enumerator reads the live child list by index on each
	/// step.
	/// </summary>
	public IEnumerator GetEnumerator()
	{
		foreach (Transform child in children.ToArray())
			if (!child.destroyed && ReferenceEquals(child.parentT, this))
				yield return child;
	}
}
}
