// Stand-in for UnityEngine.GameObject: components, activity, tags, Find by name or path, and messages by method name.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
public sealed class GameObject : Object
{
	internal readonly List<Component> components = new List<Component>();
	internal bool activeSelf = true;
	internal bool asset;
	internal string tag = "Untagged";
	string goName;
	readonly Transform tr;

	public GameObject(string name) : this(name, false) { }

	internal GameObject(string name, bool asset)
	{
		goName = name;
		this.asset = asset;
		tr = new Transform();
		Attach(tr);
		PlayerLoop.objects.Add(this);
	}

	internal override string GetName() { return goName; }

	internal override void SetName(string value) { goName = value; }

	internal void Attach(Component c)
	{
		c.go = this;
		components.Add(c);
	}

	/// <summary>Active itself and all its parents.</summary>
	internal bool activeInHierarchy
	{
		get
		{
			for (Transform t = tr; t != null; t = t.parentT)
				if (!t.go.activeSelf)
					return false;
			return !destroyed;
		}
	}

	/// <summary>In the scene (not part of a prefab) and active in the hierarchy.</summary>
	internal bool activeInScene
	{
		get
		{
			for (Transform t = tr; t != null; t = t.parentT)
				if (!t.go.activeSelf || t.go.asset)
					return false;
			return !destroyed;
		}
	}

	internal bool inScene
	{
		get
		{
			for (Transform t = tr; t != null; t = t.parentT)
				if (t.go.asset)
					return false;
			return !destroyed;
		}
	}

	public Transform transform { get { return tr; } }

	public GameObject gameObject { get { return this; } }

	/// <summary>
	/// Any int is kept here; Unity accepts only layers 0 to 31.
	/// </summary>
	public int layer { get; set; }

	public bool active
	{
		get { return activeInHierarchy; }
		set
		{
			activeSelf = value;
			if (value)
				PlayerLoop.Wake(this);
		}
	}

	public void SetActiveRecursively(bool state)
	{
		foreach (GameObject g in Subtree(false))
			g.activeSelf = state;
		if (state)
			PlayerLoop.Wake(this);
	}

	/// <summary>This object and its descendants, depth first; with activeOnly, inactive branches are left out.</summary>
	internal List<GameObject> Subtree(bool activeOnly)
	{
		var list = new List<GameObject>();
		if (!activeOnly || activeInHierarchy)
			AddSubtree(list, activeOnly);
		return list;
	}

	void AddSubtree(List<GameObject> list, bool activeOnly)
	{
		list.Add(this);
		foreach (Transform child in tr.children.ToArray())
			if (!child.destroyed && (!activeOnly || child.go.activeSelf))
				child.go.AddSubtree(list, activeOnly);
	}

	public Renderer renderer { get { return GetComponent(typeof(Renderer)) as Renderer; } }

	public Animation animation { get { return GetComponent(typeof(Animation)) as Animation; } }

	public Camera camera { get { return GetComponent(typeof(Camera)) as Camera; } }

	public Component GetComponent(Type type)
	{
		if (type == null)
			return null;
		foreach (Component c in components)
			if (!c.destroyed && type.IsInstanceOfType(c))
				return c;
		return null;
	}

	public Component GetComponent(string type)
	{
		Type t = Scripts.TypeNamed(type);
		if (t != null)
			return GetComponent(t);
		foreach (Component c in components)
			for (Type b = c.GetType(); b != null; b = b.BaseType)
				if (!c.destroyed && b.Name == type)
					return c;
		return null;
	}

	public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

	public Component GetComponentInChildren(Type type)
	{
		foreach (GameObject g in Subtree(true))
		{
			Component c = g.GetComponent(type);
			if (c != null)
				return c;
		}
		return null;
	}

	public Component[] GetComponentsInChildren(Type type)
	{
		var found = new List<Component>();
		foreach (GameObject g in Subtree(true))
			foreach (Component c in g.components)
				if (!c.destroyed && type.IsInstanceOfType(c))
					found.Add(c);
		var result = (Component[])Array.CreateInstance(type, found.Count);
		found.CopyTo(result);
		return result;
	}

	/// <summary>Adds the component (and those its RequireComponent attributes ask for); its Awake runs if the object is active in the scene.</summary>
	public Component AddComponent(Type componentType)
	{
		if (componentType == typeof(Transform))
			return tr;
		foreach (RequireComponent r in componentType.GetCustomAttributes(typeof(RequireComponent), true))
			if (GetComponent(r.m_Type0) == null)
				AddComponent(r.m_Type0);
		var c = (Component)Activator.CreateInstance(componentType, true);
		Attach(c);
		PlayerLoop.Wake(this);
		return c;
	}

	public void SendMessage(string methodName, object value) { Scripts.Send(this, methodName, value, SendMessageOptions.RequireReceiver); }

	public void SendMessage(string methodName, object value, SendMessageOptions options) { Scripts.Send(this, methodName, value, options); }

	public void BroadcastMessage(string methodName, object parameter) { Scripts.Broadcast(this, methodName, parameter, SendMessageOptions.RequireReceiver); }

	/// <summary>The first active scene object of that name; a name with '/' is a path ("/a/b" starts at a root).</summary>
	public static GameObject Find(string name)
	{
		if (name == null)
			return null;
		string[] path = name.TrimStart('/').Split('/');
		bool rootOnly = name.StartsWith("/");
		foreach (GameObject go in PlayerLoop.SceneObjects())
		{
			if (go.goName != path[0] || rootOnly && go.tr.parentT != null)
				continue;
			Transform t = path.Length == 1 ? go.tr : go.tr.FindPath(path, 1);
			if (t != null && t.go.activeInScene)
				return t.go;
		}
		return null;
	}

	/// <summary>
	/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
	/// </summary>
	public static GameObject FindWithTag(string tag)
	{
		foreach (GameObject go in PlayerLoop.SceneObjects())
			if (go.tag == tag)
				return go;
		return null;
	}

	public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }
}
}
