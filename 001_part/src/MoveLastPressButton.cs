/*
 * Turns a gem button into a click-or-drag control. A press shorter than m_totalTime counts as a
 * click and is sent through GemButton. A longer press copies the gem sprite onto m_moveImage,
 * which follows the mouse until the button is released. On mouse-up, gemMoveCenter decides from
 * the cursor position whether to message this object. initDate must run before Update or
 * on_release, because it fetches the touch bar components and opens the updateStart gate. While
 * the touch bar reports a page drag, gem moving is suspended and the press timer resets.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class MoveLastPressButton : MonoBehaviour
{
	public Transform m_gemCenterPos;

	public bool isCircle;

	/// <summary>
	/// World-unit radius around m_gemCenterPos within which a drop counts in circle mode.
	/// </summary>
	public float m_gemCenterR = 1.65f;

	public Transform selectBar;

	public Transform m_moveImage;

	public Transform m_touchBar;

	public bool isSlipDraging;

	/// <summary>
	/// Press length in seconds that separates a click from a drag. At 60 fps the timer reaches
	/// about 0.067 on the fourth frame, so dragging starts then.
	/// </summary>
	public float m_totalTime = 0.06f;

	private float m_nowTime;

	private bool m_isTimeMoveGem;

	private bool m_isCanMoveGem;

	private bool m_isButtonPress;

	private GuiButton m_setNoDrag;

	private Page_Drag_New m_pageDrag;

	private GemButton gemButtonJs;

	private bool updateStart;

	/// <summary>
	/// Lets setGemImage run once per press. Only on_release sets it back to true, so a page drag
	/// also blocks dragging until the next release.
	/// </summary>
	private bool isDone = true;

	public virtual new void Awake()
	{
		gemButtonJs = (GemButton)transform.GetComponent("GemButton");
	}

	public virtual new void initDate()
	{
		m_setNoDrag = (GuiButton)m_touchBar.GetComponent(typeof(GuiButton));
		m_pageDrag = (Page_Drag_New)m_touchBar.GetComponent(typeof(Page_Drag_New));
		m_nowTime = 0f;
		m_isCanMoveGem = true;
		updateStart = true;
	}

	public virtual new void on_release()
	{
		// Sends a click only when the button is not in sell status, the press was shorter than
		// m_totalTime, and no page drag happened. isCircle chooses "RightClick" over
		// "CenterClick".
		if (!gemButtonJs.isShowSellStatu && !(m_nowTime >= m_totalTime) && !m_pageDrag.BackHasDrag)
		{
			string text = null;
			text = ((!isCircle) ? "CenterClick" : "RightClick");
			gemButtonJs.sendClickEventData(text);
		}
		// Moves m_moveImage to x = -20, y = -20, sets both of its sprite coordinates to one fixed
		// value, and rebuilds its UVs.
		int num = -20;
		Vector3 position = m_moveImage.transform.position;
		float num3 = (position.x = num);
		Vector3 vector = (m_moveImage.transform.position = position);
		int num4 = -20;
		Vector3 position2 = m_moveImage.transform.position;
		float num5 = (position2.y = num4);
		Vector3 vector2 = (m_moveImage.transform.position = position2);
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)m_moveImage.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
		the_2D_Tile_Sprite_MeshUV.SpriteX = 1946;
		the_2D_Tile_Sprite_MeshUV.SpriteY = 1946;
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		m_isButtonPress = false;
		m_nowTime = 0f;
		isDone = true;
	}

	public virtual new void on_press()
	{
		m_isButtonPress = true;
		m_nowTime = 0f;
		// The bool cast skips this when no selectBar is assigned. The bar is placed 0.11 left of
		// and 0.08 below the button.
		if ((bool)selectBar && !gemButtonJs.isShowSellStatu && !gemButtonJs.isShowEmpty)
		{
			float x = transform.position.x - 0.11f;
			Vector3 position = selectBar.transform.position;
			float x2 = (position.x = x);
			Vector3 vector = (selectBar.transform.position = position);
			float y = transform.position.y - 0.08f;
			Vector3 position2 = selectBar.transform.position;
			float y2 = (position2.y = y);
			Vector3 vector2 = (selectBar.transform.position = position2);
		}
	}

	private void setGemImage()
	{
		// Gives m_moveImage the same sprite cell as this button, so the dragged image shows this
		// gem.
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)transform.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV2 = (The_2D_Tile_Sprite_MeshUV)m_moveImage.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV));
		the_2D_Tile_Sprite_MeshUV2.SpriteX = the_2D_Tile_Sprite_MeshUV.SpriteX;
		the_2D_Tile_Sprite_MeshUV2.SpriteY = the_2D_Tile_Sprite_MeshUV.SpriteY;
		the_2D_Tile_Sprite_MeshUV2.set_mesh_uv();
	}

	public virtual new void Update()
	{
		MoveLastPressButton moveLastPressButton = this;
		// Works only while that window id is active, after initDate, and outside sell status.
		if (Und3WindowId.Get_WIN_id() == 32 && updateStart && !gemButtonJs.isShowSellStatu)
		{
			if (m_pageDrag.BackHasDrag)
			{
				m_isCanMoveGem = false;
				m_isButtonPress = false;
				m_nowTime = 0f;
				isDone = false;
			}
			else
			{
				m_isCanMoveGem = true;
			}
			if (m_isButtonPress)
			{
				m_nowTime += Time.deltaTime;
				// Fires once per press after the threshold. It turns off touch bar dragging so the
				// page stays put while the gem moves.
				if (!(m_nowTime <= m_totalTime) && m_isCanMoveGem && isDone)
				{
					m_isTimeMoveGem = true;
					m_setNoDrag.IsCanDrag = false;
					isDone = false;
					moveLastPressButton.setGemImage();
				}
				if (Input.GetMouseButton(0) && m_isTimeMoveGem)
				{
					// The image keeps its own depth and sits 0.3 below and left of the cursor in
					// world units.
					Vector3 vector = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, m_moveImage.transform.position.z));
					float x = vector.x - 0.3f;
					Vector3 position = m_moveImage.transform.position;
					float x2 = (position.x = x);
					Vector3 vector2 = (m_moveImage.transform.position = position);
					float y = vector.y - 0.3f;
					Vector3 position2 = m_moveImage.transform.position;
					float y2 = (position2.y = y);
					Vector3 vector3 = (m_moveImage.transform.position = position2);
				}
			}
			// The drop check runs before m_moveImage is moved to y = -100 and touch bar dragging
			// is turned back on. m_isButtonPress is cleared only in on_release.
			if (Input.GetMouseButtonUp(0) && m_isButtonPress)
			{
				if (m_isTimeMoveGem)
				{
					moveLastPressButton.gemMoveCenter();
				}
				int num = -100;
				Vector3 position3 = m_moveImage.transform.position;
				float num2 = (position3.y = num);
				Vector3 vector4 = (m_moveImage.transform.position = position3);
				m_setNoDrag.IsCanDrag = true;
				m_isTimeMoveGem = false;
				m_isCanMoveGem = true;
			}
		}
	}

	private void gemMoveCenter()
	{
		// Only the x and y of the world point are used in the checks below.
		Vector3 vector = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, Input.mousePosition.z));
		float x = m_gemCenterPos.transform.position.x;
		Vector3 position = m_gemCenterPos.transform.position;
		Vector2 vector2 = new Vector2(x, position.y);
		Vector2 vector3 = new Vector2(vector.x, vector.y);
		if (isCircle)
		{
			// For example, with the center at (0, 0) and the cursor at (1, 1), the distance is
			// about 1.41, below 1.65, so "ReceiveSendMessage" is sent.
			if (!(Vector2.Distance(vector2, vector3) >= m_gemCenterR))
			{
				gameObject.SendMessage("ReceiveSendMessage", string.Empty);
			}
		}
		else if (!(vector.x <= m_gemCenterPos.transform.position.x))
		{
			gameObject.SendMessage("TakeOffGem", string.Empty);
		}
	}

	public virtual new void Main()
	{
	}
}
