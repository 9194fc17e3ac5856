// Stand-in for UnityEngine.AndroidJavaObject, the Android activity: a call with a result answers from
// StandInHost.Settings (keyed by the Java method name); a call without one (openUrl, U3dNdCheckUpdate,
// U3dNdUniPayAsyn) does nothing, so a payment never comes back paid.
using System;
using System.Globalization;

namespace UnityEngine
{
public class AndroidJavaObject
{
	internal AndroidJavaObject() { }

	public T Call<T>(string methodName, params object[] args)
	{
		string v;
		if (!StandInHost.Settings.TryGetValue(methodName, out v) || v == null)
			return default(T);
		return (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
	}

	public void Call(string methodName, params object[] args) { }

	public T GetStatic<T>(string fieldName)
	{
		return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject() : default(T);
	}
}
}
