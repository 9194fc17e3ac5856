/*
 * Drives the bag reel window from "on_HxBagReelAccept" notifications, switching on the
 * EventThingsName field. "Init" fills the slots, "Show" plays the show animation, and "Hide" plays
 * the hide animation, waits for it to end, then destroys the "Bag_Reel(Clone)" object. During
 * Init, three condition records fill slots 3–5 and three reel records fill slots 0–2, all through
 * HxBagReelAccept_prop. level_num is kept between calls, so slot 1's level text and
 * set_prop_leavel, which the gold toggle button calls after flipping gold_flag, both depend on the
 * level stored earlier.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable()]
public class Bag_Reel_Accept : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform[] Bag_Prop_Trans;

	public UnityEngine.Material[] Matrial_p;

	public bool gold_flag;

	public UnityEngine.Transform select_Trans;

	/// <summary>
	/// Level of the most recently filled reel slot that carried a "Level" field.
	/// HxBagReelAccept_prop writes it, and the same method (for slot 1) and set_prop_leavel read
	/// it.
	/// </summary>
	private int level_num;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagReelAccept");
	}

	/// <summary>
	/// Only the Hide branch yields. It waits the length of the Windows_Hide clip before destroying
	/// the clone and calling Und3WindowId.SetId with 7.
	/// </summary>
	public virtual IEnumerator on_HxBagReelAccept(Notification e)
	{
		object a = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(a, "Init"))
		{
			on_HxBagReelAccept_Init((DynamicObject) Reflect.field(e.data, "EventParam"));
		}
		else
		{
			if (RuntimeServices.EqualityOperator(a, "Show"))
			{
				// Show raises the click layer to 3, and Hide drops it back to 1.
				ClickLayer.NowClickLayer = 3;
				animation.Play("Windows_Show");
			}
			else
			{
				if (RuntimeServices.EqualityOperator(a, "Hide"))
				{
					{
						ClickLayer.NowClickLayer = 1;
						animation.Play("Windows_Hide");
						yield return new UnityEngine.WaitForSeconds(animation["Windows_Hide"].clip.length);
						// Destroying only after the wait lets the hide animation play out;
						// destroying first would cut it off.
						UnityEngine.Object.DestroyImmediate((UnityEngine.Object) UnityEngine.GameObject.Find("Bag_Reel(Clone)"));
						Und3WindowId.SetId(Und3WindowId.Get_WIN_id(), 7);
					}
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds slot 1's level text from level_num. A true flag shows the full level, and false
	/// shows half by integer division, blank when that half is 0. For example, level_num 5 gives
	/// "+5" or "+2", and level_num 1 with false gives blank.
	/// </summary>
	public virtual void set_prop_leavel(bool flag)
	{
		UnityEngine.TextMesh Text_level = (UnityEngine.TextMesh) ((UnityEngine.Component) Bag_Prop_Trans[1].FindChild("Level_Text")).GetComponent(typeof(UnityEngine.TextMesh));
		Bag_Reel_Look_Button_Down_RT b = (Bag_Reel_Look_Button_Down_RT) ((UnityEngine.Component) Bag_Prop_Trans[1].FindChild("Bag_Reel_Prop_button")).GetComponent("Bag_Reel_Look_Button_Down_RT");
		int c = b.get_param();
		// The look button's index stays -1 until a record sets it and can also be -1 from the
		// record itself, so a negative value blanks the text.
		if (c >= 0)
		{
			if (flag)
			{
				Text_level.text = "+" + level_num;
			}
			else
			{
				if (level_num / 2 != 0)
				{
					Text_level.text = "+" + (level_num / 2);
				}
				else
				{
					Text_level.text = string.Empty;
				}
			}
		}
		else
		{
			Text_level.text = string.Empty;
		}
	}

	/// <summary>
	/// Fills Bag_Prop_Trans[num] from record _v. A true flag marks a condition slot: it picks a
	/// material by amount, passes Index to two buttons and shows "amount/NeedNum". A false flag
	/// marks a reel slot: it handles Index, count and level texts. Both paths end by setting the
	/// sprite UV from the record's Map.
	/// </summary>
	public virtual void HxBagReelAccept_prop(int num, DynamicObject _v, bool flag)
	{
		DynamicObject map = (DynamicObject) Reflect.field(_v, "Map");
		int amount = RuntimeServices.UnboxInt32(Reflect.field(_v, "Amount"));
		UnityEngine.TextMesh Text_num = (UnityEngine.TextMesh) ((UnityEngine.Component) Bag_Prop_Trans[num].FindChild("Num_Text")).GetComponent(typeof(UnityEngine.TextMesh));
		UnityEngine.Transform Trans_button = Bag_Prop_Trans[num].FindChild("Bag_Reel_Prop_button");
		Bag_Reel_Look_Button_Down_RT button = null;
		string str = null;
		UnityEngine.TextMesh lv = null;
		UnityEngine.TextMesh St_Lv_Text;
		if (flag)
		{
			// A nonzero amount uses Matrial_p[0] and zero uses Matrial_p[1], so the array needs
			// two entries.
			if (!RuntimeServices.EqualityOperator(amount, 0))
			{
				((UnityEngine.MeshRenderer) ((UnityEngine.Component) Trans_button).GetComponent(typeof(UnityEngine.MeshRenderer))).material = Matrial_p[0];
			}
			else
			{
				((UnityEngine.MeshRenderer) ((UnityEngine.Component) Trans_button).GetComponent(typeof(UnityEngine.MeshRenderer))).material = Matrial_p[1];
			}
			// Condition slots 3–5 put their look button at indices 6–8, so Bag_Prop_Trans needs at
			// least nine entries.
			button = (Bag_Reel_Look_Button_Down_RT) ((UnityEngine.Component) Bag_Prop_Trans[num + 3]).GetComponent("Bag_Reel_Look_Button_Down_RT");
			button.set_param(RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")));
			Bag_Reel_Prop_Button_Down_RT propButton = (Bag_Reel_Prop_Button_Down_RT) ((UnityEngine.Component) Trans_button).GetComponent("Bag_Reel_Prop_Button_Down_RT");
			propButton.set_param(RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")));
			if (!RuntimeServices.EqualityOperator(amount, 0))
			{
				Text_num.text = string.Empty + amount + "/" + Reflect.field(_v, "NeedNum");
			}
			else
			{
				Text_num.text = "0" + "/" + Reflect.field(_v, "NeedNum");
			}
		}
		else
		{
			button = (Bag_Reel_Look_Button_Down_RT) ((UnityEngine.Component) Trans_button).GetComponent("Bag_Reel_Look_Button_Down_RT");
			button.set_param(RuntimeServices.UnboxInt32(Reflect.field(_v, "Index")));
			// A reel slot shows "amount/NeedNum" when NeedNum exists, otherwise the bare amount,
			// blank for zero. For example, amount 3 without NeedNum gives "3".
			if (Reflect.hasField(_v, "NeedNum"))
			{
				str = string.Empty + amount + "/" + Reflect.field(_v, "NeedNum");
				Text_num.text = str;
			}
			else
			{
				if (!RuntimeServices.EqualityOperator(amount, 0))
				{
					Text_num.text = string.Empty + amount;
				}
				else
				{
					Text_num.text = string.Empty;
				}
			}
			if (Reflect.hasField(_v, "Level"))
			{
				// The level text always goes to Bag_Prop_Trans[0] whatever num is, and level_num
				// is overwritten by every slot carrying Level.
				lv = (UnityEngine.TextMesh) ((UnityEngine.Component) Bag_Prop_Trans[0].FindChild("Level_Text")).GetComponent(typeof(UnityEngine.TextMesh));
				level_num = RuntimeServices.UnboxInt32(Reflect.field(_v, "Level"));
				if (level_num != 0)
				{
					lv.text = "+" + Reflect.field(_v, "Level");
				}
				else
				{
					lv.text = string.Empty;
				}
			}
			// Slot 1 uses the same full-or-half rule as set_prop_leavel, here keyed on gold_flag.
			// It is blank when level_num is 0 or Index is -1. For example, level 4 without gold
			// gives "+2".
			if ((num == 1))
			{
				St_Lv_Text = (UnityEngine.TextMesh) ((UnityEngine.Component) Bag_Prop_Trans[1].FindChild("Level_Text")).GetComponent(typeof(UnityEngine.TextMesh));
				if ((level_num != 0) && (!RuntimeServices.EqualityOperator(Reflect.field(_v, "Index"), -1)))
				{
					if (gold_flag)
					{
						St_Lv_Text.text = "+" + level_num;
					}
					else
					{
						if (level_num / 2 != 0)
						{
							St_Lv_Text.text = "+" + (level_num / 2);
						}
						else
						{
							St_Lv_Text.text = string.Empty;
						}
					}
				}
				else
				{
					St_Lv_Text.text = string.Empty;
				}
			}
		}
		// Map's X and Y become the sprite coordinates, and set_mesh_uv applies them, so every
		// record needs a Map.
		The_2D_Tile_Sprite_MeshUV St_Uv = (The_2D_Tile_Sprite_MeshUV) ((UnityEngine.Component) Trans_button).GetComponent("The_2D_Tile_Sprite_MeshUV");
		St_Uv.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(map, "X"));
		St_Uv.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(map, "Y"));
		St_Uv.set_mesh_uv();
	}

	/// <summary>
	/// Both "Condition" and "Reel" are read at indices 0–2. Reel slots go in order 0, 1, 2, so a
	/// Level from slot 0 is already in level_num when slot 1 builds its text.
	/// </summary>
	public virtual void on_HxBagReelAccept_Init(DynamicObject _v)
	{
		int i;
		object arr = Reflect.field(_v, "Condition");
		if (gold_flag)
		{
			// These two y values match the ones the gold toggle button uses, so the marker agrees
			// with the gold_flag left from earlier.
			UnityEngine.Vector3 pos = select_Trans.transform.localPosition;
			pos.y = -0.131409F;
			select_Trans.transform.localPosition = pos;
		}
		else
		{
			UnityEngine.Vector3 pos = select_Trans.transform.localPosition;
			pos.y = -30.0F;
			select_Trans.transform.localPosition = pos;
		}
		((UnityEngine.TextMesh) UnityEngine.GameObject.Find("Strengthen_frame_right_gold_txt").GetComponent(typeof(UnityEngine.TextMesh))).text = "花费" + Reflect.field(_v, "GoldNum") + "元宝100%继承强化等级(不继承神化等级)";
		for (i = 0; i < 3; i++)
		{
			HxBagReelAccept_prop(i + 3, (DynamicObject) HxArray.getChildByIndex((Array) arr, i), true);
		}
		object reel = Reflect.field(_v, "Reel");
		for (i = 0; i < 3; i++)
		{
			HxBagReelAccept_prop(i, (DynamicObject) HxArray.getChildByIndex((Array) reel, i), false);
		}
	}

	public virtual void Main()
	{
	}
}
