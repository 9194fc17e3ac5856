/*
 * Represents one equipment slot in the gem panel, filled through its setters by initEquip. On
 * release, it moves the preview sprite and the green highlight next to itself, shows this
 * equipment's image and level, and posts EquipClick with m_Index. SelectBarStatu(false) hides both
 * again, while SelectBarStatu(true) leaves them where they are.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GemInlaidEquipButton : MonoBehaviour
{
	/// <summary>
	/// The preview sprite that a click reparents, moves and retextures.
	/// </summary>
	public Transform equipPostion;

	public Transform greenEquipBg;

	private int m_equipID;

	private Vector2 m_equipImagePostion;

	private string m_equipText;

	public int m_Index;

	public virtual void Awake()
	{
	}

	public virtual void on_release()
	{
		// Reparenting first puts the preview beside this slot. It is then placed at fixed world x
		// 3.390652 and y 2.353015, with z three units past the parent's z.
		equipPostion.parent = transform.parent;
		Vector3 position = equipPostion.transform.position;
		float num = 3.390652f;
		float num3 = position.x = (float)num;
		Vector3 vector = equipPostion.transform.position = position;
		Vector3 position2 = equipPostion.transform.position;
		float num4 = 2.353015f;
		float num6 = position2.y = (float)num4;
		Vector3 vector2 = equipPostion.transform.position = position2;
		Vector3 position3 = equipPostion.transform.position;
		float num7 = position3.z = transform.parent.position.z + 3f;
		Vector3 vector3 = equipPostion.transform.position = position3;
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = equipPostion.GetComponent(typeof(The_2D_Tile_Sprite_MeshUV)) as The_2D_Tile_Sprite_MeshUV;
		the_2D_Tile_Sprite_MeshUV.SpriteX = m_equipImagePostion.x;
		the_2D_Tile_Sprite_MeshUV.SpriteY = m_equipImagePostion.y;
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		// The green highlight is placed in local space slightly left of and below this slot, and
		// 0.1 lower on z.
		greenEquipBg.parent = transform.parent;
		Vector3 localPosition = greenEquipBg.transform.localPosition;
		float num8 = localPosition.x = transform.localPosition.x - 0.074089f;
		Vector3 vector5 = greenEquipBg.transform.localPosition = localPosition;
		Vector3 localPosition2 = greenEquipBg.transform.localPosition;
		float num9 = localPosition2.y = transform.localPosition.y - 0.067216f;
		Vector3 vector7 = greenEquipBg.transform.localPosition = localPosition2;
		Vector3 localPosition3 = greenEquipBg.transform.localPosition;
		float num10 = localPosition3.z = transform.localPosition.z - 0.1f;
		Vector3 vector9 = greenEquipBg.transform.localPosition = localPosition3;
		TextMesh textMesh = equipPostion.FindChild("GemInlaid_Epuip_png_MiddleText").GetComponent(typeof(TextMesh)) as TextMesh;
		textMesh.text = m_equipText;
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "GemPanel");
		Reflect.setField(dynamicObject, "EventFrom", "UIGemPanel");
		Reflect.setField(dynamicObject, "EventThingsName", "EquipClick");
		// m_Index, which initEquip sets from the equipment's Index, tells the receiver which
		// equipment was clicked.
		Reflect.setField(dynamicObject, "EventParam", m_Index);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual void setEquipID(int ID)
	{
		m_equipID = ID;
	}

	public virtual void setEquipPostion(Vector2 p)
	{
		m_equipImagePostion = p;
	}

	public virtual void setEquipText(int level)
	{
		// The label is empty for level 0; otherwise it is "+" followed by the level, so 5 gives
		// "+5".
		if (level == 0)
		{
			m_equipText = string.Empty;
		}
		else
		{
			m_equipText = RuntimeServices.op_Addition("+", level);
		}
	}

	public virtual void SelectBarStatu(bool isShow)
	{
		if (!isShow)
		{
			// Hides the highlight by moving it to local y -30 and the preview to world y -30.
			int num = -30;
			Vector3 localPosition = greenEquipBg.transform.localPosition;
			int num3 = num;
			float num5 = localPosition.y = (float)num3;
			Vector3 vector = greenEquipBg.transform.localPosition = localPosition;
			int num6 = -30;
			Vector3 position = equipPostion.transform.position;
			float num7 = position.y = (float)num6;
			Vector3 vector2 = equipPostion.transform.position = position;
		}
	}

	public virtual void Main()
	{
	}
}
