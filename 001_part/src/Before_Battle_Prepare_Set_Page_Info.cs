/*
 * Fills the pre-battle page from incoming data, building on Set_Page_Info. Awake runs the base
 * setup, subscribes to the initial-data and refresh notifications, calls init, and then names this
 * page in MsgType and MsgFrom. Initial data places both sides' heroes, sets the chapter texts and
 * shows both power values. A refresh only re-places heroes, through refresh_set_hero_in_equip.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class Before_Battle_Prepare_Set_Page_Info : Set_Page_Info
{
	public GameObject ChapterPraise;
	public GameObject FirstPassPlayer;
	public GameObject FirstPassPlayer_tf;

	public Before_Battle_Prepare_Set_Page_Info() {}
	public override void Awake()
	{
		base.Awake();
		NotificationCenter.DefaultCenter().AddObserver((object)this, "before_battle_prepare_on_receive_page_info");
		NotificationCenter.DefaultCenter().AddObserver((object)this, "before_battle_prepare_on_refresh_page_info");
		init();
		// These are assigned after init has run, so anything init reads from them still sees their
		// earlier values.
		MsgType = "Battle_Array_Before_Battle_Prepare";
		MsgFrom = "Battle_Array_Before_Battle_Prepare";
	}
	public virtual void before_battle_prepare_on_refresh_page_info(Notification e)
	{
		object eData = e.data;
		refresh_set_hero_in_equip((object)eData);
	}
	public virtual void before_battle_prepare_on_receive_page_info(Notification e)
	{
		object eData = e.data;
		// MyPower and EnemyPower are coerced to strings before the cast. The hero and chapter info
		// stay untyped and go straight to their setters.
		if (!(eData is haxe.lang.DynamicObject)){eData = RuntimeServices.Coerce(eData, typeof(haxe.lang.DynamicObject));}
		haxe.lang.DynamicObject e2 = (haxe.lang.DynamicObject)eData;
		object myHeroInfo = Reflect.field(e2, "MyHeroInfo");
		object enemyHeroInfo = Reflect.field(e2, "EnemyHeroInfo");
		object chapterInfo = Reflect.field(e2, "ChapterInfo");
		object f1 = Reflect.field(e2, "MyPower");
		if (!(f1 is string)){f1 = RuntimeServices.Coerce(f1, typeof(string));}
		string myPower = (string)f1;
		object f2 = Reflect.field(e2, "EnemyPower");
		if (!(f2 is string)){f2 = RuntimeServices.Coerce(f2, typeof(string));}
		string enemyPower = (string)f2;
		set_hero_in_equip((object)myHeroInfo, (object)enemyHeroInfo);
		set_chapter_info((object)chapterInfo);
		set_user_power(myPower, enemyPower);
	}
	public virtual void set_chapter_info(object chapter_info)
	{
		ColorTextMain colorTextMain = (ColorTextMain)ChapterPraise.GetComponent("ColorTextMain");
		object obj = Reflect.field(chapter_info, "ChapterPraise");
		if (!(obj is string)){obj = RuntimeServices.Coerce(obj, typeof(string));}
		string mystr_s = (string)obj;
		colorTextMain.change_text(mystr_s);
		object obj2 = Reflect.field(chapter_info, "FirstPassPlayer");
		if (!(obj2 is string)){obj2 = RuntimeServices.Coerce(obj2, typeof(string));}
		string text = (string)obj2;
		TextMesh textMesh = (TextMesh)FirstPassPlayer.GetComponent("TextMesh");
		TextMesh textMesh2 = (TextMesh)FirstPassPlayer_tf.GetComponent("TextMesh");
		float num = default(float);
		float num2 = default(float);
		Before_Battle_FirstPassPlayer_Text_OnClick before_Battle_FirstPassPlayer_Text_OnClick = 
		(Before_Battle_FirstPassPlayer_Text_OnClick)
		FirstPassPlayer.GetComponent("Before_Battle_FirstPassPlayer_Text_OnClick");
		// An empty first-passer name disables the text's click handler and shows the fixed
		// placeholder text instead.
		if (text != string.Empty)
		{
			before_Battle_FirstPassPlayer_Text_OnClick.isCanClick = true;
			textMesh.text = text;
		}
		else
		{
			before_Battle_FirstPassPlayer_Text_OnClick.isCanClick = false;
			textMesh.text = "无";
		}
		// Stretches FirstPassPlayer_tf horizontally to the rendered width of the FirstPassPlayer
		// text. num is the text width, num2 is the tf width at an x-scale of 1, and num / num2
		// becomes the new x-scale. Example: text 3 units wide and tf 6 units wide at scale 2 give
		// num2 = 3 and a new scale of 1.
		num = FirstPassPlayer.GetComponent("TextMesh").renderer.bounds.size.x;
		num2 = FirstPassPlayer_tf.GetComponent("TextMesh").renderer.bounds.size.x / FirstPassPlayer_tf.transform.localScale.x;
		float y = num / num2;
		Vector3 localScale = FirstPassPlayer_tf.transform.localScale;
		localScale.x = y;
		FirstPassPlayer_tf.transform.localScale = localScale;
	}
}
