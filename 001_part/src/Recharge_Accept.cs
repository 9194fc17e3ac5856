/*
 * Drives the recharge window and its purchase request. The handler shows the window on click layer
 * 6, hides and destroys it while restoring the earlier window id and layer, or starts a recharge.
 * A recharge is limited to one per two seconds by btnShelfter. It runs a coroutine that shows a
 * loading panel and sends a signed order request to the main server. On success, that coroutine
 * saves the order and asks for the loading scene.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class Recharge_Accept : UnityEngine.MonoBehaviour {
    /// <summary>
    /// 1 while a recharge was started within the last two seconds, otherwise 0.
    /// </summary>
    public byte btnShelfter;

    public Recharge_Accept() {
    }

    public virtual void Awake() {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxRecharge_Accept");
    }

    public virtual void on_HxRecharge_Accept(Notification e) {
        object get_now_type = Reflect.field(e.@data, "EventThingsName");
        if (haxe.lang.Runtime.eq(get_now_type, "Show")) {
            Und3WindowId.SetLayer(ClickLayer.NowClickLayer, 6);
        }
        else if (haxe.lang.Runtime.eq(get_now_type, "Recharge")) {
            this.StartCoroutine_Auto(this.on_HxRecharge_Accept_Recharge(((haxe.lang.DynamicObject) ((haxe.lang.DynamicObject) Reflect.field(e.@data, "EventParam")))));
        }
        else if (haxe.lang.Runtime.eq(get_now_type, "Hide")) {
            // Restores the window id and click layer saved earlier through Und3WindowId, then
            // destroys this window object at once.
            Und3WindowId.SetId(((int)47), Und3WindowId.Get_WIN_old_id());
            ClickLayer.NowClickLayer = Und3WindowId.Get_WIN_old_layer();
            UnityEngine.Object.DestroyImmediate(((UnityEngine.Component) this).gameObject);
        }
    }

    /// <summary>
    /// _v is the Recharge event's EventParam and must carry an integer Type.
    /// </summary>
    public virtual System.Collections.IEnumerator on_HxRecharge_Accept_Recharge(haxe.lang.DynamicObject _v) {
        // A second Recharge event during the two-second wait is dropped, so repeated taps start
        // only one request.
        if (haxe.lang.Runtime.eq(this.btnShelfter, 1)) {
            yield break;
        }
        this.btnShelfter = 1;
        // The request coroutine runs on its own; the wait below only holds the guard, not the
        // request.
        this.StartCoroutine_Auto(this.Recharge_91_ask_cooOrderSerial(SHUserInfo.NowPlatform, SHUserInfo.NowPlatformAccountId, SHUserInfo.NowPlatformServerId, SHUserInfo.UserId, SHUserInfo.sessionid, haxe.lang.Runtime.toInt(Reflect.field(_v, "Type"))));
        yield return ((UnityEngine.WaitForSeconds) new UnityEngine.WaitForSeconds(((float)2)));
        this.btnShelfter = 0;
    }

    private System.Collections.IEnumerator Recharge_91_ask_cooOrderSerial(string GamePlatform, string openid, string areaId, int user_id, string sessionid, int Type) {
        haxe.lang.DynamicObject ly = new DynamicObject();
        Reflect.setField(ly, "EventType", "click");
        Reflect.setField(ly, "EventNode", "Loding_Send");
        Reflect.setField(ly, "EventFrom", "UIChargeLoading");
        Reflect.setField(ly, "EventThingsName", "Show");
        Reflect.setField(ly, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ly);
        int nums = 0;
        int gv = Type;
        int gs = gv;
        // Type selects the amount nums: 1 to 9 give 100, 300, 500, 1000, 3000, 5000, 10000, 20000
        // and 50000, and any other value leaves nums at 0.
        switch (gs) {
        case 1:
        {
            {
                nums = 100;
            }
            break;
        }
        case 2:
        {
            {
                nums = 300;
            }
            break;
        }
        case 3:
        {
            {
                nums = 500;
            }
            break;
        }
        case 4:
        {
            {
                nums = 1000;
            }
            break;
        }
        case 5:
        {
            {
                nums = 3000;
            }
            break;
        }
        case 6:
        {
            {
                nums = 5000;
            }
            break;
        }
        case 7:
        {
            {
                nums = 10000;
            }
            break;
        }
        case 8:
        {
            {
                nums = 20000;
            }
            break;
        }
        case 9:
        {
            {
                nums = 50000;
            }
            break;
        }
        }
        string URL = SHUserInfo.MAIN_SERVER_LINK;
        // The signature text lists the parameters in alphabetical key order followed by a fixed
        // suffix, is URL-escaped and upper-cased, and its MD5 becomes sig; for Type 3 the text
        // carries nums=500.
        string ss = UnityEngine.WWW.EscapeURL("areaId=" + areaId + "&nums=" + nums + "&openid=" + openid + "&pf=" + GamePlatform + "&sessionid=" + sessionid + "&user_id=" + user_id + "SIGN_SALT_PLACEHOLDER");
        string sig = md5CS.Md5Sum(ss.ToUpper());
        // The request is the server link followed by a URL-escaped JSON body holding the same
        // fields plus sig under ServerData, and the command code "1002_100".
        URL = URL + UnityEngine.WWW.EscapeURL("{\"ServerData\":{\"pf\":\"" + GamePlatform + "\",\"openid\":\"" + openid + "\",\"areaId\":\"" + areaId + "\",\"user_id\":\"" + user_id + "\",\"sessionid\":\"" + sessionid + "\",\"nums\":\"" + nums + "\",\"sig\":\"" + sig + "\"},\"Code\":\"1002_100\"}");
        UnityEngine.WWW www = (UnityEngine.WWW) new UnityEngine.WWW(URL);
        // Yields to the WWW each frame until it finishes or reports an error.
        while (!www.isDone && www.error == null) {
            yield return ((UnityEngine.WWW) www);
        }
        if (www.error != null) {
            // On a network error only the reconnect tip is posted.
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
        }
        else {
            string Result = UnityEngine.WWW.UnEscapeURL(((string) www.text));
            haxe.lang.DynamicObject _v = ((haxe.lang.DynamicObject) ((haxe.lang.DynamicObject) haxe.Json.parse(Result)));
            int code = haxe.lang.Runtime.toInt(Reflect.field(Reflect.field(_v, "ServerData"), "code"));
            // A non-zero code ends the request: codes -2 to -5 each show their own tip text, other
            // codes show none, and the loading panel is hidden.
            if (code != 0) {
                {
                    int t = code;
                    switch (t) {
                    case -2:
                    {
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>角色未找到");
                        }
                        break;
                    }
                    case -3:
                    {
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>应用平台未找到");
                        }
                        break;
                    }
                    case -4:
                    {
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>参数错误");
                        }
                        break;
                    }
                    case -5:
                    {
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>签名不正确");
                        }
                        break;
                    }
                    }
                }
                haxe.lang.DynamicObject jlu = new DynamicObject();
                Reflect.setField(jlu, "EventType", "click");
                Reflect.setField(jlu, "EventNode", "Loding_Send");
                Reflect.setField(jlu, "EventFrom", "UIChargeLoading");
                Reflect.setField(jlu, "EventThingsName", "Hide");
                Reflect.setField(jlu, "EventParam", null);
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", jlu);
                yield break;
            }
            // With code 0, ServerData.content describes the created order, and its orderid also
            // serves as custom_info.
            haxe.lang.DynamicObject v_goods = ((haxe.lang.DynamicObject) ((haxe.lang.DynamicObject) Reflect.field(Reflect.field(_v, "ServerData"), "content")));
            string orderid = haxe.lang.Runtime.toString(Reflect.field(v_goods, "orderid"));
            string ordername = haxe.lang.Runtime.toString(Reflect.field(v_goods, "ordername"));
            string type = haxe.lang.Runtime.toString(Reflect.field(v_goods, "type"));
            double price = haxe.lang.Runtime.toDouble(Reflect.field(v_goods, "price"));
            double saleprice = haxe.lang.Runtime.toDouble(Reflect.field(v_goods, "saleprice"));
            string desc = haxe.lang.Runtime.toString(Reflect.field(v_goods, "desc"));
            string custom_info = orderid;
            // nums, the amount derived from Type, is saved with the order, and the order id is
            // then kept as SHUserInfo.CurrentOrderId.
            Bonjour.SavePayOrder(orderid, type, ordername, price, saleprice, nums, desc, custom_info);
            SHUserInfo.CurrentOrderId = orderid;
            haxe.lang.DynamicObject _data2 = new haxe.lang.DynamicObject();
            // JumpChargePage is set before the scene change is requested; the request asks for the
            // loading scene with IfDisconnect true.
            GameStart.JumpChargePage = true;
            Reflect.setField(_data2, "NextScene", Game_Scence_Info.LoadingScenceNum);
            Reflect.setField(_data2, "IfDisconnect", true);
            NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", _data2);
        }
    }

    public virtual void Main() {
    }
}
