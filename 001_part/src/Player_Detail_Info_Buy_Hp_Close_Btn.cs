/*
 * Hides the parent page by moving it to (-1000,-1000,-1000) and sets ClickLayer.NowClickLayer back
 * to 1.
 */
using System;
using UnityEngine;
[Serializable]
public class Player_Detail_Info_Buy_Hp_Close_Btn : MonoBehaviour
{
    public virtual void on_release()
	{
        gameObject.transform.parent.position = new Vector3(-1000, -1000, -1000);
        ClickLayer.NowClickLayer = 1;
    }

    public virtual void Main()
	{
	}
}
