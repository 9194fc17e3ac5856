/*
 * Choice-box release handler: it moves m_rightSprite onto the pressed box and passes the box's
 * name to the OK button.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Multi_Choice : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform m_rightSprite;

	public UnityEngine.Transform m_createGuildOK;

	public Tong_Multi_Choice()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void on_release()
	{
		// Only x and y are copied, so the sprite keeps its own z depth.
		float x = transform.position.x;
		UnityEngine.Vector3 position = m_rightSprite.transform.position;
		position.x = x;
		m_rightSprite.transform.position = position;
		float y = transform.position.y;
		position = m_rightSprite.transform.position;
		position.y = y;
		m_rightSprite.transform.position = position;
		Tong_Create_Guild_OK_Button tong_Create_Guild_OK_Button = (Tong_Create_Guild_OK_Button)m_createGuildOK.GetComponent("Tong_Create_Guild_OK_Button");
		// The OK button receives this object's name as the chosen option.
		tong_Create_Guild_OK_Button.setClickBoxName(gameObject.name);
	}

	public virtual void Main()
	{
	}
}
