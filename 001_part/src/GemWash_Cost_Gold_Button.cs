/*
 * Toggle for paying with gold in a gem wash: each release flips a flag, mirrors it into isUseGold
 * on the linked GemWash_Succinct_Button, and moves the m_OK marker.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GemWash_Cost_Gold_Button : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform m_OK;
	public UnityEngine.GameObject GemWashButton;
	private bool m_isCostGold;
	private GemWash_Succinct_Button GemWashButtonJs;
	
	public virtual void Awake ()
	{
		this.m_isCostGold = false;
		this.GemWashButtonJs = (GemWash_Succinct_Button)this.GemWashButton.GetComponent ("GemWash_Succinct_Button");
		this.GemWashButtonJs.isUseGold = false;
	}
	
	public virtual void on_release ()
	{
		this.m_isCostGold = !this.m_isCostGold;
		if (this.m_isCostGold) {
			this.GemWashButtonJs.isUseGold = true;
			float oldY = this.transform.position.y;
			
			// Turning on aligns the marker's y with this button; turning off lowers it by 10 from
			// wherever it is, so y 4 becomes -6.
			UnityEngine.Vector3 okpos = this.m_OK.transform.position;
			okpos.y = oldY;
			this.m_OK.transform.position = okpos;

		}else {
			this.GemWashButtonJs.isUseGold = false;
			var pos = this.m_OK.transform.position.y-10;
			var test = this.m_OK.transform.position;
			test.y=pos;
			this.m_OK.transform.position = test;
			
		}
	}

	public virtual void Main ()
	{
	}
}
