/*
 * Shows a countdown on this object's TextMesh, recomputed from LeaveTimer plus tagTime minus the
 * current UTC timestamp while window id 5 is active. Update redoes this at most once per 1000
 * timestamp units and hands off to refresh_timer_set. That method either formats the remaining
 * time or, once it runs out, writes zeros and swaps the visible markers by moving them along local
 * y.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class BlackShop_Industry_TimeDown : MonoBehaviour
{
	public GameObject CommonTransfrom;

	public double CountdownTimer;

	public double LeaveTimer;

	public string UrlStr;

	public string urlStrManagementEnd;

	public Transform urlStrManagementEnd_T;

	public string urlStrManagementIng;

	public Transform urlStrManagementIng_T;

	public string urlStrOpen;

	public Transform urlStrOpen_T;

	public double tagTime;

	private double nowTime;

	private double nextTime;

	public BlackShop_Industry_TimeDown()
	{
	}

	public virtual void Awake()
	{
		nowTime = 0;
		nextTime = -1;
		// Awake renders CountdownTimer as it was set before the first Update recomputes it.
		refresh_timer_set();
	}

	public virtual void Update()
	{
		if (Und3WindowId.Get_WIN_id() == 5)
		{
			nowTime = HxDate.timestamp_utc;
			if (!(nowTime - nextTime < 1000))
			{
				nextTime = nowTime;
				CountdownTimer = LeaveTimer + tagTime - HxDate.timestamp_utc;
				refresh_timer_set();
			}
		}
	}

	public virtual void refresh_timer_set()
	{
		// The negated test also sends a NaN countdown to the zero branch.
		if (!(CountdownTimer > 0))
		{
			set_gameobject_text_contents("00:00:00");
			// The end marker replaces the in-progress one only while urlStrOpen_T sits at world y
			// 0.
			if (urlStrOpen_T.transform.position.y == 0)
			{
				set_gameobject_show_hide(urlStrManagementEnd_T, true);
				set_gameobject_show_hide(urlStrManagementIng_T, false);
			}
		}
		else
		{
			set_gameobject_text_contents(HxDate.time_to_string_format(CountdownTimer, "HH:mm:ss"));
		}
	}

	public virtual void set_gameobject_text_contents(string text_s)
	{
		TextMesh textMesh = null;
		textMesh = (TextMesh)((Component)transform).GetComponent(typeof(TextMesh));
		textMesh.text = text_s;
	}

	public virtual void set_gameobject_show_hide(Transform gameobject_p, bool flag_s)
	{
		if ((bool)gameobject_p)
		{
			if (flag_s)
			{
				Vector3 localPosition = gameobject_p.transform.localPosition;
				// Shown means local y 0 and hidden means y -20, so objects are moved out of view
				// rather than deactivated; a null transform is skipped.
				localPosition.y = 0f;
				gameobject_p.transform.localPosition = localPosition;
			}
			else
			{
				Vector3 localPosition = gameobject_p.transform.localPosition;
				localPosition.y = -20f;
				gameobject_p.transform.localPosition = localPosition;
			}
		}
	}
}
