/*
 * Runs a two-sided scene dialogue. It listens for on_HxSenceDialogueAccept events and dispatches
 * on EventThingsName: GetLayer saves the click layer, Init loads the speaker's name, portrait and
 * line, and show/Hide requests go to the left or right animation handler. After its show
 * animation, that handler calls on_HxSenceDialogue_screen, which places the portrait and starts
 * typing Des_String into one of four Word_screen boxes. Boxes 0–1 belong to the left side and
 * boxes 2–3 to the right; left_f and right_f choose which box of each pair types next, and each
 * flips on every clear. people_can_screen and length, both set by Init, control the later portrait
 * position and text width.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class SenceDialogueAccept : MonoBehaviour
{
	/// <summary>
	/// Left and right panels, at index 0 and 1; each needs SenceDialogue_people and
	/// SenceDialogue_name children.
	/// </summary>
	public Transform[] Trans_Change;
	
	public string Des_String;
	
	/// <summary>
	/// Click layer saved by GetLayer and restored by the side Hide handlers; it stays -1 if
	/// GetLayer never arrived.
	/// </summary>
	public int old_layer = -1;
	
	bool people_can_screen;
	
	/// <summary>
	/// Text width handed to each typing box: 3.8 when Init carries a HeadPoint, 5.5 when it does
	/// not.
	/// </summary>
	double length = 2.8f;
	
	/// <summary>
	/// Must hold at least four entries, each with a Word_screen component, because every loop below
	/// indexes 0 to 3.
	/// </summary>
	public Transform[] Word_screen_p;
	
	int left_f = 0;
	
	int right_f = 0;
	
	/// <summary>
	/// Set by the side handlers only after their show animation ends; the down button reacts only
	/// while its side's flag is true.
	/// </summary>
	public bool Right = false;
	
	public bool Left = false;

	public virtual void Awake ()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "on_HxSenceDialogueAccept");
		left_f = 0;
		right_f = 0;
	}

	public virtual void  on_HxSenceDialogueAccept (Notification e)
	{//所有入口
		// The string matches are case-sensitive, so "show" and "Hide" must arrive exactly as
		// written.
		object Type = Reflect.field (e.data, "EventThingsName");//Get LayerOption Skip
		if (object.Equals (Type, "GetLayer")) {
			old_layer = ClickLayer.NowClickLayer;
		} else if (object.Equals (Type, "Init")) {
			on_HxSenceDialogue_init ((haxe.lang.DynamicObject)Reflect.field (e.data, "EventParam"));
		} else if (object.Equals (Type, "show")) {
			object RT_Left = Reflect.field (e.data, "EventParam");
			if (object.Equals (RT_Left, "Left")) {
				// The whole event is forwarded, so the side handler reads EventThingsName again to
				// choose between show and hide.
				NotificationCenter.DefaultCenter ().PostNotification (this, "on_HxSenceDialogueLeftShowClose", e.data);
			} else if (object.Equals (RT_Left, "Right")) {
				NotificationCenter.DefaultCenter ().PostNotification (this, "on_HxSenceDialogueRightShowClose", e.data);
			}
		} else if (object.Equals (Type, "Hide")) {
			object RT_Left = Reflect.field (e.data, "EventParam");
			if (object.Equals (RT_Left, "Left")) {
				NotificationCenter.DefaultCenter ().PostNotification (this, "on_HxSenceDialogueLeftShowClose", e.data);
			} else if (object.Equals (RT_Left, "Right")) {
				NotificationCenter.DefaultCenter ().PostNotification (this, "on_HxSenceDialogueRightShowClose", e.data);
			}
		}
	}

	public virtual void set_people_uv (int num, DynamicObject _v, int c_w, float s_w, int c_h, float s_h)
	{
		Transform people = Trans_Change [num].FindChild ("SenceDialogue_people");
		The_2D_Tile_Sprite_MeshUV people_UV = (The_2D_Tile_Sprite_MeshUV)people.GetComponent ("The_2D_Tile_Sprite_MeshUV");

		// Texture path is npc/p followed by the Page value, e.g. Page 3 loads npc/p3.
		string _vPage = "p" + Reflect.field (_v, "Page");

		people.GetComponent<MeshRenderer> ().renderer.material.mainTexture = UnityEngine.Resources.Load ("npc/" + _vPage) as Texture;
		people_UV.SpriteX = System.Convert.ToSingle (Reflect.field (_v, "X"));
		people_UV.SpriteY = System.Convert.ToSingle (Reflect.field (_v, "Y"));
		people_UV.SpriteWidth = System.Convert.ToSingle (Reflect.field (_v, "W"));
		people_UV.SpriteHeight = System.Convert.ToSingle (Reflect.field (_v, "H"));
		people_UV.set_mesh_uv ();

		// Scale is proportional to the sprite size: with c_w = 379 and s_w = 2.960938, a 190-wide
		// sprite gives scale.x ≈ 2.960938 × 190 / 379 ≈ 1.484.
		float people_UV_width = people_UV.SpriteWidth * 1f / c_w;
		Vector3 scale = people.localScale;
		scale.x = s_w * people_UV_width;
		people.localScale = scale;

		float people_UV_height = people_UV.SpriteHeight * 1f / c_h;
		scale = people.localScale;
		scale.y = s_h * people_UV_height;
		people.localScale = scale;
	
	}

	public virtual void on_HxSenceDialogue_init (DynamicObject _v)
	{//选择位置
		int b = 0;
		//添加uv 人物图片
		object a = Reflect.field (_v, "Type");
		// Any Type other than Left or Right falls back to the left panel (b = 0).
		if (object.Equals (a, "Left")) {
			b = 0;//左
		} else if (object.Equals (a, "Right")) {
			b = 1;//右
		}
		
		// Without HeadPoint the portrait sprite is left as it was; only people_can_screen and the
		// text width change.
		if (Reflect.field (_v, "HeadPoint") != null) {
			people_can_screen = true;
			length = 3.8f;
			switch (b) {
			case 0:
				set_people_uv (0, (DynamicObject)Reflect.field (_v, "HeadPoint"), 379, 2.960938f, 305, 2.382813f); 
				break;
			case 1:
				set_people_uv (1, (DynamicObject)Reflect.field (_v, "HeadPoint"), 379, 2.960938f, 305, 2.382813f); 
				break;
			}
			
		} else {
			//什么都不更改
			length = 5.5f;
			people_can_screen = false;
		}

		// The cast throws if Des is present but is not a string.
		Des_String = (string)Reflect.field (_v, "Des");
		
		((TextMesh)Trans_Change [b].FindChild ("SenceDialogue_name").GetComponent (typeof(TextMesh))).text = string.Empty + Reflect.field (_v, "Name");
	}

	public virtual void  on_HxSenceDialogue_screen (int num)
	{
		// Portrait position follows people_can_screen from the most recent Init.
		set_postion_people (num, people_can_screen);

		// Types with a 0.1 second pause per letter.
		set_Word_screen (num, true, Des_String, 0.1f);
	}

	public virtual void  set_postion_people (int num, bool flag)
	{
		Transform people = Trans_Change [num].FindChild ("SenceDialogue_people");
		// Any nonzero num is treated as the right side.
		if (num != 0) {
			if (people_can_screen) {
				float a = -2.971546f;
				Vector3 p = people.localPosition;
				p.x = a;
				people.localPosition = p;
			} else {
				int num_x = 10;
				Vector3 p = people.localPosition;
				p.x = num_x;
				people.localPosition = p;
			}
		} else {
			if (people_can_screen) {
				float b = -0.02479923f;
				Vector3 p = people.localPosition;
				p.x = b;
				people.localPosition = p;
			} else {
				int num_x = -10;
				Vector3 p = people.localPosition;
				p.x = num_x;
				people.localPosition = p;
			}
		}
	}

	public virtual void  set_word_time ()
	{
		Word_screen T = null;
		// A running TypeText loop checks the pause before each wait, so zeroing it here lets every
		// box finish its text at once.
		for(int b = 0; b < 4; b++){
			T = (Word_screen)Word_screen_p[b].GetComponent("Word_screen");
			T.setTime();
		}
	}

	public virtual bool  get_word_screen ()
	{
		Word_screen T = null;
		bool p = false;
		for(int b = 0; b < 4; b++){
			T = (Word_screen)Word_screen_p[b].GetComponent("Word_screen");
			// Logical OR over the four boxes: the result is true as soon as any box has finished
			// typing.
			p = (p) ? true : T.get_all();
		}
		return p;
	}

	public virtual void  set_Word_screen (int num, bool flag, string s_S, float letterPause)
	{
		Word_screen T = null;
		for(int b = 0; b < 4; b++){
			T = (Word_screen)Word_screen_p[b].GetComponent("Word_screen");
			if (flag) {
				// Right text goes to box 2 or 3, chosen by right_f, in white; left text goes to
				// box 0 or 1, chosen by left_f, in yellow.
				if (num != 0 && b == 2 + right_f) {
					float a = -0.766892f;
					Vector3 p = Word_screen_p [b].localPosition;
					p.y = a;
					Word_screen_p [b].localPosition = p;
					T.StartCoroutine_Auto (T.TypeText (s_S, "<s:0.05><c:ffffff>", length, letterPause));
				} else if (num == 0 && b == left_f) {
					float p = -0.8150873f;
					Vector3 a = Word_screen_p [b].localPosition;
					a.y = p;
					Word_screen_p [b].localPosition = a;
					T.StartCoroutine_Auto (T.TypeText (s_S, "<s:0.05><c:ffff00>", length, letterPause));
				} else {
					// Every other box is cleared, including the boxes on the other side.
					T.StartCoroutine_Auto (T.TypeText (null, "<s:0.05><c:ffffff>", 0, 0));
				}
			} else {
				// With flag false, all four boxes show s_S at once with no pause, or all are
				// cleared when s_S is null or empty.
				if (!string.IsNullOrEmpty (s_S)) {
					if (b < 2) {
						T.StartCoroutine_Auto (T.TypeText (s_S, "<s:0.05><c:ffff00>", 0, 0));
					} else {
						T.StartCoroutine_Auto (T.TypeText (s_S, "<s:0.05><c:ffffff>", 0, 0));
					}
				} else {
					T.StartCoroutine_Auto (T.TypeText (null, "<s:0.05><c:ffffff>", 0, 0));
				}
			}
		}
		// Only a clear flips the slot index: e.g. right_f 0 becomes 1, so the next right line
		// types in box 3 instead of box 2.
		if (!flag) {
			if (num != 0) {
				right_f = 1 - right_f;
			} else {
				left_f = 1 - left_f;
			}
		}
	}
}
