/*
 * On release, moves this object to local y -30 while keeping x and z, and resets the global click
 * layer to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class MainSence_Gang_Hide_instruct_btn : UnityEngine.MonoBehaviour
{
	public virtual void  on_release()
	{
		float tmppos = - 30f;
		((UnityEngine.Component) this).transform.localPosition = new UnityEngine.Vector3(((UnityEngine.Component) this).transform.localPosition.x, tmppos, ((UnityEngine.Component) this).transform.localPosition.z);
		ClickLayer.NowClickLayer = 0;
	}
	public virtual void  Main()
	{
	}
}
