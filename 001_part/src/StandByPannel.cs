/*
 * Hides the start button by pushing it to z=-10000. It brings the button back to z=49.01 once the
 * countdown reads exactly 00:00:00, and writes the text into the TimeTxt child.
 */
using UnityEngine;

[System.Serializable]
public class StandByPannel : MonoBehaviour {
	
	public Transform StartBt;
	public virtual void Start ()  {
		StartBt.position = new Vector3(StartBt.position.x,StartBt.position.y,-10000);
	}
	
	public virtual void set_time (string _v)  {
		if (_v == "00:00:00"){
			StartBt.position = new Vector3(StartBt.position.x,StartBt.position.y,49.01f);
		}
		TextMesh Obj = (TextMesh)((Component)this.transform.Find("TimeTxt").GetComponent(typeof(TextMesh)));
		Obj.text = _v;
	}
}
