// Stand-in for UnityEngine.Component: a part of a GameObject; its lookups and messages go to that object.
using System;

namespace UnityEngine
{
public class Component : Object
{
	[NonSerialized] internal GameObject go;

	internal override string GetName() { return go.name; }

	internal override void SetName(string value) { go.name = value; }

	public Transform transform { get { return go.transform; } }

	public GameObject gameObject { get { return go; } }

	public Renderer renderer { get { return go.renderer; } }

	public Animation animation { get { return go.animation; } }

	public ParticleEmitter particleEmitter { get { return go.GetComponent(typeof(ParticleEmitter)) as ParticleEmitter; } }

	public Component GetComponent(Type type) { return go.GetComponent(type); }

	public Component GetComponent(string type) { return go.GetComponent(type); }

	public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }

	public Component GetComponentInChildren(Type t) { return go.GetComponentInChildren(t); }

	public Component[] GetComponentsInChildren(Type t) { return go.GetComponentsInChildren(t); }

	public void SendMessage(string methodName) { Scripts.Send(go, methodName, null, SendMessageOptions.RequireReceiver); }

	public void SendMessage(string methodName, object value) { Scripts.Send(go, methodName, value, SendMessageOptions.RequireReceiver); }

	public void SendMessage(string methodName, object value, SendMessageOptions options) { Scripts.Send(go, methodName, value, options); }

	public void BroadcastMessage(string methodName, object parameter) { Scripts.Broadcast(go, methodName, parameter, SendMessageOptions.RequireReceiver); }

	public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) { Scripts.Broadcast(go, methodName, parameter, options); }

	public void SendMessageUpwards(string methodName, object value) { Scripts.Upwards(go, methodName, value, SendMessageOptions.RequireReceiver); }
}
}
