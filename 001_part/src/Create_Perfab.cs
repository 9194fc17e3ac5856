/*
 * Handles two kinds of UI traffic through NotificationCenter. Tip_Btn_Click makes a group of tab
 * buttons act as one selection: a release posts the button's TipType, and each listening button
 * then shows either its selected or its normal look. Create_Perfab answers on_HxGameCreatePerfab
 * requests. It reads a window number from the event's EventParam, records it with Und3WindowId,
 * instantiates the matching prefab set and posts main_on_event back carrying the same EventParam.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Tip_Btn_Click : MonoBehaviour {
    /// <summary>
    /// This is the key compared with the posted string, so buttons sharing a TipType highlight
    /// together.
    /// </summary>
    public string TipType = string.Empty;
    public GameObject BtnClicked;
    public GameObject BtnText;
    private TextMesh BtnTextMesh;
    public bool BtnIsClicked = false;
    /// <summary>
    /// When false, releasing this button posts nothing, though it still reacts to posts from other
    /// buttons.
    /// </summary>
    public bool OnReleaseJudge = true;
    Common_Param_function Common_param_function;

    public virtual void Awake () {
        // Awake needs BtnText to carry a TextMesh and a scene object named "Common" with a
        // Common_Param_function component; without them, on_tip_type_btn_clicked hits null
        // references.
        BtnTextMesh  = (TextMesh)BtnText.GetComponent("TextMesh");
        NotificationCenter.DefaultCenter ().AddObserver (this, "on_tip_type_btn_clicked");
        Common_param_function = (Common_Param_function)GameObject.Find ("Common").GetComponent("Common_Param_function");
    }

    public virtual void on_release () {
        if (OnReleaseJudge)
            NotificationCenter.DefaultCenter ().PostNotification (this, "on_tip_type_btn_clicked", TipType);
    }

    public virtual void on_tip_type_btn_clicked (Notification e) {
        var _this_type = (string)e.data;
        // On a match the button shows yellow text and the BtnClicked sprite and hides its own
        // renderer. Any other type restores white text and the normal sprite, so one release
        // switches the whole group, and BtnIsClicked records which state was applied.
        if (_this_type == TipType) {
            BtnTextMesh.renderer.material = Common_param_function.get_text_color("Yellow");
            BtnClicked.renderer.enabled = true;
            this.gameObject.renderer.enabled = false;
            BtnIsClicked = true;
        }
        else {
            BtnTextMesh.renderer.material = Common_param_function.get_text_color("White");
            BtnClicked.renderer.enabled = false;
            this.gameObject.renderer.enabled = true;
            BtnIsClicked = false;
        }
    }

    public virtual void Main () {}
}

[System.Serializable]
public class Create_Perfab : MonoBehaviour {
    /// <summary>
    /// Filled in the inspector; each window number handled in on_HxGameCreatePerfab instantiates
    /// one or more of these prefabs.
    /// </summary>
    public Transform Game_people;
	public Transform Game_people_center;
	public Transform Game_people_center_Property;
	public Transform People_Property;
	public Transform Bag;
	public Transform BlackShop;
	public Transform GatherHero;
	public Transform Strengthen;
	public Transform BattleArray;
	public Transform FireFighting;
	public Transform Ranking;
	public Transform HangUp;
	public Transform Sweep;
	public Transform Tattoo;
	public Transform WarCamp;
	public Transform Market;
	public Transform SelectWarCamp;
	public Transform GameLevels;
	public Transform Daily;
	public Transform MoneyTree;
	public Transform GameLevelsReward;
	public Transform Mail;
	public Transform VIP;
	public Transform Checkequip;
	public Transform ServicePacks;
	public Transform Battle_Array_Before_Battle_Prepare;
	public Transform Tong;
	public Transform Activity;
	public Transform Gather_Hero_Battle_Array;
	public Transform SenceDialogue;
	public Transform GatherBuyHero;
	public Transform Setting;
	public Transform Game_New_Function;
	public Transform Grip;
	public Transform ChatPage;
	public Transform Recharge;
	public Transform Zodia;
	public Transform RechargePackage;
	public Transform OnLinePackage;
	public Transform Tong_Invite;
	public Transform SignActivity;
	public Transform Bag_Reel;
	public Transform GemPanel;
	public Transform PutDown;
	public Transform GroupBuy;
	public Transform GemSuccint;
	public Transform LimitActivity;
	public Transform DiscountStores;
	public Transform BossBattle;
	public Transform Answer;
	public Transform TatooActivite;
	public Transform Sobriquet;
    public Transform SoulChange;
    public Transform Maze;
    public Transform StrengthenHero;
    public Transform DanSoul;
    public Transform Loyalty;
    Common_Param_function My_Common;

    public virtual void Awake () {
        NotificationCenter.DefaultCenter ().AddObserver (this, "on_HxGameCreatePerfab");
    }

    public virtual void on_HxGameCreatePerfab (Notification e) {
        // e.data needs an EventParam field holding a haxe DynamicObject, and the cast throws for
        // other types. WinId can be anything Convert.ToInt32 accepts, such as a boxed number or a
        // numeric string.
        var _data = (haxe.lang.DynamicObject)Reflect.field (e.data, "EventParam");
        var _window_id = Convert.ToInt32(Reflect.field (_data, "WinId"));
        // A negative id does nothing: no prefab, no id record and no main_on_event reply.
        if (_window_id >= 0) {
            // This runs before the switch, so the id is recorded even when no case matches.
            Und3WindowId.SetId (Und3WindowId.Get_WIN_id (), _window_id);
            // Some windows stack prefabs: 7 adds Game_people and Game_people_center, 8 adds
            // Strengthen to those two, 2 and 32 pair Game_people with a property or gem panel, and
            // 31 adds Checkequip, Game_people and Game_people_center_Property. Ids with no case,
            // such as 0, 1, 15 or 58, create nothing but still get the reply.
            switch (_window_id) {
                case 7:
                    // Instantiate without a parent puts each copy at the scene root, using the
                    // prefab's own position and rotation.
                    GameObject.Instantiate(Game_people);
					GameObject.Instantiate(Game_people_center);
                    break;
                case 2:
                    GameObject.Instantiate(Game_people);
					GameObject.Instantiate(People_Property);
					break;
				case 3:
					GameObject.Instantiate(GatherHero);
					break;
				case 5:
					GameObject.Instantiate(BlackShop);
					break;
				case 8:
					GameObject.Instantiate(Game_people);
					GameObject.Instantiate(Game_people_center);
					GameObject.Instantiate(Strengthen);
					break;
				case 4:
					GameObject.Instantiate(BattleArray);
					break;
				case 6:
					GameObject.Instantiate(FireFighting);
					break;
				case 12:
					GameObject.Instantiate(Ranking);
					break;
				case 9:
                    // Ids 9, 19, 21, 22, 24, 36 and 46 set ClickLayer.NowClickLayer to 1 before
                    // instantiating; no case in this switch sets it back.
                    ClickLayer.NowClickLayer = 1;
					GameObject.Instantiate(HangUp);
					break;
				case 10:
					GameObject.Instantiate(Sweep);
					break;
				case 14:
					GameObject.Instantiate(Tattoo);
					break;
				case 18:
					GameObject.Instantiate(WarCamp);
					break;
				case 19:
                    ClickLayer.NowClickLayer = 1;
					GameObject.Instantiate(Market);
					break;
				case 20:
					GameObject.Instantiate(SelectWarCamp);
					break;
				case 21:
                    ClickLayer.NowClickLayer = 1;
					GameObject.Instantiate(GameLevels);
					break;
				case 22:
                    ClickLayer.NowClickLayer = 1;
					GameObject.Instantiate(Daily);
					break;
				case 23:
					GameObject.Instantiate(MoneyTree);
					break;
                case 24:
                    ClickLayer.NowClickLayer = 1;
                    GameObject.Instantiate(GameLevelsReward);
                    break;
                case 25:
                    GameObject.Instantiate(Mail);
                    break;
                case 30:
					GameObject.Instantiate(VIP);
					break;
				case 31:
					GameObject.Instantiate(Checkequip);
					GameObject.Instantiate(Game_people);
                    GameObject.Instantiate(Game_people_center_Property);
					break;
				case 17:
					GameObject.Instantiate(ServicePacks);
					break;
				case 16:
					GameObject.Instantiate(Battle_Array_Before_Battle_Prepare);
					break;
				case 11:
					GameObject.Instantiate(Tong);
					break;
				case 29:
					GameObject.Instantiate(Activity);
					break;
				case 35:
					GameObject.Instantiate(SenceDialogue);
					break;
				case 13:
					GameObject.Instantiate(Gather_Hero_Battle_Array);
					break;
				case 37:
					GameObject.Instantiate(GatherBuyHero);
					break;
				case 36:
                    ClickLayer.NowClickLayer = 1;
					GameObject.Instantiate(Setting);
					break;
                case 43:
					GameObject.Instantiate(Game_New_Function);
					break;
				case 38:
					GameObject.Instantiate(Grip);
					break;
				case 46:
                    ClickLayer.NowClickLayer = 1;
					// The live chat page's GameObject goes out as the data of
					// get_chat_page_gameobject, so listeners receive the instance rather than the
					// prefab.
					var _tf = (Transform)(GameObject.Instantiate(ChatPage));
					NotificationCenter.DefaultCenter().PostNotification(this, "get_chat_page_gameobject", _tf.gameObject);
			        break;
				case 47:
					GameObject.Instantiate(Recharge);
					break;
				case 34:
					GameObject.Instantiate(Zodia);
					break;
				case 45:
					GameObject.Instantiate(RechargePackage);
					break;
				case 44:
					GameObject.Instantiate(OnLinePackage);
					break;
				case 48:
					GameObject.Instantiate(Tong_Invite);
					break;
				case 41:
					GameObject.Instantiate(SignActivity);
					break;
				case 49:
					GameObject.Instantiate(Bag_Reel);
					break;
				case 32:
					GameObject.Instantiate(Game_people);
					GameObject.Instantiate(GemPanel);
					break;
				case 39:
					GameObject.Instantiate(PutDown);
					break;
				case 40:
					GameObject.Instantiate(GroupBuy);
					break;
				case 50:
					GameObject.Instantiate(GemSuccint);
					break;
				case 52:
					GameObject.Instantiate(LimitActivity);
					break;
				case 53:
					GameObject.Instantiate(DiscountStores);
					break;
				case 33:
					GameObject.Instantiate(BossBattle);
					break;
				case 28:
					GameObject.Instantiate(Answer);
					break;
			    case 54:
					// Unity appends "(Clone)" to instantiated names, so while an object with this
					// name exists, a repeated request for 54 creates no second copy.
					if(GameObject.Find("Tattoo_frame_center_activation(Clone)") == (UnityEngine.GameObject)null)
					{
						GameObject.Instantiate(TatooActivite);
					}
					break;
				case 56:
					GameObject.Instantiate(Sobriquet);
					break;
				case 55:
					GameObject.Instantiate(SoulChange);
				break;
				case 57:
					GameObject.Instantiate(Maze);
				break;
				case 59:
						GameObject.Instantiate(StrengthenHero);
				break;
				case 60:
						GameObject.Instantiate(DanSoul);
				break;
				case 61:
						GameObject.Instantiate(Loyalty);
					break;
            }

            // The reply marks creation as done through fixed EventType, EventNode, EventFrom and
            // EventThingsName fields. It passes back the request's own EventParam object, WinId
            // included, so main_on_event receives the id that was handled.
            haxe.lang.DynamicObject _dyobj = new haxe.lang.DynamicObject();
        	Reflect.setField(_dyobj, "EventType", "click");
        	Reflect.setField(_dyobj, "EventNode", "Create");
        	Reflect.setField(_dyobj, "EventFrom", "UIGameCreatePerfab");
        	Reflect.setField(_dyobj, "EventThingsName", "Done");
        	Reflect.setField(_dyobj , "EventParam" , _data);

        	// This is posted after every Instantiate in the chosen case, so Awake has already run
        	// on the new active prefabs when listeners see it.
        	NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", _dyobj);
        }
    }
    public virtual void Main () {}
}
