/*
 * Lays out a panel of up to three new-menu entries in response to "on_HxGameNewMenuAccept"
 * notifications. An "Init" event resets the shared state and saves the current click layer. It
 * then fills the text slots function_trans[0..2] with descriptions and x positions chosen by the
 * entry count, sets up the matching icon slots function_trans[3..5] through Game_Accept, and
 * records one New_Menu per entry. A later "Show" event raises the click layer to 5, plays the show
 * animation and places each icon below and left of its text slot. MainSence_Button_Down_RT later
 * reads array_length, old_layer, New_Menu_trans and function_trans, so Init must come before Show
 * and before release.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class MainSence_Accept : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Local x positions for the text slots, grouped by entry count: index 0 for one entry, 1 and 2
	/// for two entries, and 3 to 5 for three.
	/// </summary>
	private float[] arry_pos;
	[NonSerialized]
	private static float h_c = 0.73f;
	[NonSerialized]
	private static float w_c = 0.24f;
	/// <summary>
	/// Indices 0 to 2 are text slots carrying TextWarp, and 3 + i is the icon paired with text slot
	/// i, so at least six are needed.
	/// </summary>
	public UnityEngine.Transform[] function_trans;
	public UnityEngine.Transform Game_new_animation;
	public Game_Accept Game_Accept_my;
	/// <summary>
	/// Entry count from the last Init; Show and the release code loop over this many icons at index
	/// 3 + i.
	/// </summary>
	public System.Int32 array_length;
	/// <summary>
	/// One New_Menu per shown entry, in slot order; HxTransRemove reads it with the same index as
	/// the icon.
	/// </summary>
	public System.Collections.ArrayList New_Menu_trans;
	/// <summary>
	/// Click layer saved at Init, before Show overwrites it with 5, so release can restore it.
	/// </summary>
	public System.Int32 old_layer;
	public MainSence_Accept()
	{
	}
	public virtual void  Awake()
	{
		this.arry_pos = new System.Single[]{0,- 0.9f,1.1f,- 1.2f,0.1f,1.4f};
		// Subscribes to notifications named after the handler coroutine below.
		NotificationCenter.DefaultCenter().AddObserver(((System.Object) this), "on_HxGameNewMenuAccept");
		// Needs a GameObject named "Game" that carries Game_Accept to exist when Awake runs.
		this.Game_Accept_my = ((Game_Accept) global::UnityEngine.GameObject.Find("Game").GetComponent("Game_Accept"));
		this.New_Menu_trans = new System.Collections.ArrayList();
	}
	/// <summary>
	/// Picks its work by EventThingsName; any name other than "Init" or "Show" does nothing.
	/// </summary>
	public virtual  System.Collections.IEnumerator on_HxGameNewMenuAccept(Notification e)
	{
		System.Object eventThingsName = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventThingsName, "Init"))
		{
			this.New_Menu_trans.Clear();
			this.old_layer = ClickLayer.NowClickLayer;
			this.array_length = 0;
			this.on_HxGameNewMenuAccept_init(Reflect.field(e.data, "EventParam"));
		}
		else
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(eventThingsName, "Show"))
			{
				ClickLayer.NowClickLayer = 5;
				((UnityEngine.Component) this.Game_new_animation).animation.Play("function_show");
				// Waits the full length of the show clip so icons are placed only after the
				// animation ends.
				yield return new UnityEngine.WaitForSeconds(((UnityEngine.Component) this.Game_new_animation).animation["function_show"].clip.length);
				int i = 0;
				while (i < this.array_length)
				{
					// World-space example: a text slot at (1.1, 0.5) puts its icon at (0.86,
					// -0.23), and the icon's local z is then forced to 8.
					UnityEngine.Vector3 position = this.function_trans[3 + i].position;
					position.x = this.function_trans[i].position.x - MainSence_Accept.w_c;
					this.function_trans[3 + i].position = position;
					position = this.function_trans[3 + i].position;
					position.y = this.function_trans[i].position.y - MainSence_Accept.h_c;
					this.function_trans[3 + i].position = position;
					UnityEngine.Vector3 localPosition = this.function_trans[3 + i].localPosition;
					localPosition.z = 8;
					this.function_trans[3 + i].localPosition = localPosition;
					i++;
				}
			}
			
		}
	}

	public virtual  void  on_HxGameNewMenuAccept_init(System.Object t_v)
	{
		UnityEngine.Vector3 tempVector3 = default(UnityEngine.Vector3);
		TextWarp or_Fuben_Des_EventText = default(TextWarp);
		or_Fuben_Des_EventText = null;
		System.Object args = t_v;
		// Coerces the parameter to a System.Array when it arrives as some other type.
		if (!(t_v is Array))
		{
			args = Boo.Lang.Runtime.RuntimeServices.Coerce(args, typeof(Array));
		}
		this.array_length = HxArray.getLength(((Array) args));
		// Always visits all three slots; slots at or past the entry count get blank text and have
		// their icons moved out of view.
		for (int updateIndex_0 = 0; updateIndex_0 < 3; ++updateIndex_0)
		{
			or_Fuben_Des_EventText = ((TextWarp) ((UnityEngine.Component) this.function_trans[updateIndex_0]).GetComponent(typeof(TextWarp)));
			if (updateIndex_0 < this.array_length)
			{
				System.Object v0 = t_v;
				if (!(t_v is Array))
				{
					v0 = Boo.Lang.Runtime.RuntimeServices.Coerce(v0, typeof(Array));
				}
				object o = HxArray.getChildByIndex(((Array) v0), updateIndex_0);
				if (!(o is haxe.lang.DynamicObject))
				{
					o = Boo.Lang.Runtime.RuntimeServices.Coerce(o, typeof(haxe.lang.DynamicObject));
				}
				DynamicObject Gmenus_info = ((DynamicObject) o);
				// A missing or falsy "des" leaves the slot with empty text.
				if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(Gmenus_info, "des")))
				{
					or_Fuben_Des_EventText.or_text = string.Empty + Reflect.field(Gmenus_info, "des");
					// Narrows the wrap width as the count grows: 3 for one entry, 1.6 for two and
					// 1.1 for three. Any other count keeps the previous warp_len.
					switch (this.array_length)
					{
						case 1:
						{
							or_Fuben_Des_EventText.warp_len = 3f;
							break;
						}
						
						case 2:
						{
							or_Fuben_Des_EventText.warp_len = 1.6f;
							break;
						}
						
						case 3:
						{
							or_Fuben_Des_EventText.warp_len = 1.1f;
							break;
						}
						
					}
					or_Fuben_Des_EventText.fomat_text();
				}
				else
				{
					or_Fuben_Des_EventText.or_text = string.Empty;
					or_Fuben_Des_EventText.fomat_text();
				}
				tempVector3 = this.function_trans[updateIndex_0].localPosition;
				// The local y is reset to 0 before the x is chosen below.
				tempVector3.y = 0;
				this.function_trans[updateIndex_0].localPosition = tempVector3;
				// Example: count 1 puts slot 0 at x 0; count 2 gives -0.9 and 1.1; count 3 gives
				// -1.2, 0.1 and 1.4. Larger counts leave x unchanged.
				switch (this.array_length)
				{
					default:
					{
						break;
					}
					
					case 1:
					{
						if (updateIndex_0 == 0)
						{
							tempVector3 = this.function_trans[updateIndex_0].localPosition;
							tempVector3.x = this.arry_pos[0];
							this.function_trans[updateIndex_0].localPosition = tempVector3;
						}
						
						break;
					}
					
					case 2:
					{
						if (updateIndex_0 == 0)
						{
							tempVector3 = this.function_trans[updateIndex_0].localPosition;
							tempVector3.x = this.arry_pos[1];
							this.function_trans[updateIndex_0].localPosition = tempVector3;
						}
						else
						{
							if (updateIndex_0 == 1)
							{
								tempVector3 = this.function_trans[updateIndex_0].localPosition;
								tempVector3.x = this.arry_pos[2];
								this.function_trans[updateIndex_0].localPosition = tempVector3;
							}
							
						}
						
						break;
					}
					
					case 3:
					{
						if (updateIndex_0 == 0)
						{
							tempVector3 = this.function_trans[updateIndex_0].localPosition;
							tempVector3.x = this.arry_pos[3];
							this.function_trans[updateIndex_0].localPosition = tempVector3;
						}
						else
						{
							if (updateIndex_0 == 1)
							{
								tempVector3 = this.function_trans[updateIndex_0].localPosition;
								tempVector3.x = this.arry_pos[4];
								this.function_trans[updateIndex_0].localPosition = tempVector3;
							}
							else
							{
								if (updateIndex_0 == 2)
								{
									tempVector3 = this.function_trans[updateIndex_0].localPosition;
									tempVector3.x = this.arry_pos[5];
									this.function_trans[updateIndex_0].localPosition = tempVector3;
								}
								
							}
							
						}
						
						break;
					}
					
				}
				New_Menu p = new New_Menu();
				// Reads the raw rectangle and scale from the entry under its field names as sent,
				// including "scalseX" and "scalseY".
				p.x = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Gmenus_info, "x"));
				p.y = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Gmenus_info, "y"));
				p.width = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Gmenus_info, "w"));
				p.height = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Gmenus_info, "h"));
				p.scalex = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Gmenus_info, "scalseX"));
				p.scaley = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Gmenus_info, "scalseY"));
				// Applies that rectangle and scale to the "Bg" child of the matching icon.
				this.Game_Accept_my.Game_set_UV_scale(((UnityEngine.Component) this.function_trans[3 + updateIndex_0]).transform.FindChild("Bg"), p.x, p.y, p.width, p.height, p.scalex, p.scaley);
				// This call fills Game_Accept_param_my, which the next three lines read, so it
				// must come first.
				this.Game_Accept_my.on_HxGameMenuAccept_Game_Accept_param(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Gmenus_info, "id")));
				p.Gmenu_type = this.Game_Accept_my.Game_Accept_param_my.Gmenu_type;
				p.Gmenu_id = this.Game_Accept_my.Game_Accept_param_my.Gmenu_id;
				p.Gmenu_insert = this.Game_Accept_my.Game_Accept_param_my.Gmenu_insert;
				int insertIndex;
				// Id 13 aims at one slot earlier, so insert 4 looks up position 3.
				if (p.Gmenu_id != 13)
				{
					insertIndex = p.Gmenu_insert;
				}
				else
				{
					insertIndex = p.Gmenu_insert - 1;
				}
				// Target position that the release code later tweens this icon to.
				p.Gmenu_V = this.Game_Accept_my.on_HxGameMenuAccept_index_pos(p.Gmenu_type, insertIndex);
				this.New_Menu_trans.Add(((System.Object) p));
			}
			else
			{
				or_Fuben_Des_EventText.or_text = string.Empty;
				or_Fuben_Des_EventText.fomat_text();
				tempVector3 = this.function_trans[3 + updateIndex_0].localPosition;
				// Moves the unused icon to y -30, the same value the release code gives an icon
				// after handing it over.
				tempVector3.y = -30f;
				this.function_trans[3 + updateIndex_0].localPosition = tempVector3;
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
