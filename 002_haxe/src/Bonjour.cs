/*
 * A static bridge from Unity code to Java methods on the current Android activity, plus a few
 * flags read and set through accessors. androidInit caches the UnityPlayer class and its
 * currentActivity once. Most query methods call androidInit themselves, but PayAsyn and
 * checkUpdate use jo directly, so they need an earlier androidInit. A payment can be sent at once
 * through PayAsyn, or saved with SavePayOrder and sent later by RealRequestPayOrder, which replays
 * the saved arguments in the same order.
 */
using UnityEngine;
using System.Collections.Generic;

public class Bonjour {
    private static bool test91flag = false;
    private static bool community_f = false;
    private static bool switchaccount = false;
    private static bool isonce = false;
    private static AndroidJavaClass jc;
    private static AndroidJavaObject jo;
    private static object[] PayInfo;
    /// <summary>
    /// Lookup from purchase type to a case number, built on first use; it holds only "gold", mapped
    /// to 0.
    /// </summary>
    static Dictionary<string, int> aj;

    #region Setter & Getter
    public static bool Get_isonce() {
        return isonce;
    }
    public static bool Get_community_f() {
        return community_f;
    }

    public static void Set_community_f(bool f) {
        community_f = f;
    }
    public static bool Get_switchaccount() {
        return switchaccount;
    }

    public static void Set_switchaccount(bool f) {
        switchaccount = f;
    }

    public static bool Get_testflag() {
        return test91flag;
    }
    #endregion

    public static void androidInit() {
        // The lookup runs only once; later calls reuse the cached activity object.
        if (jc == null) {
            jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        }
    }
    /* @param cooOrderSerial:游戏方订单流水号
     * @param type: gold表示充值元宝
	 * @param productName:订单商品名称
	 * @param productPrice:商品价格
	 * @param productOriginalPrice:商品原价
	 * @param productCount:商品数目
	 * @param payDescription:订单支付描述
	 * @param custom_info:通知游戏服务器的扩展参数
     */
    public static void PayAsyn(string cooOrderSerial, string type, string productName, double productPrice, double productOriginalPrice, int productCount, string payDescription, string custom_info) {
        string productId = null;

        // A null or unknown type leaves productId null, and the Java call still goes ahead with
        // that null in second position.
        if (type != null) {
            if (aj == null) {
                aj = new Dictionary<string, int>(1) {
							{
								"gold",
								0
							}
						};
            }
            int num;
            if (aj.TryGetValue(type, out num)) {
                if (num == 0) {
                    productId = "com.lanrato3.91gold";
                }
            }
        }

        // The argument order must match the Java method's parameters; productId takes the place of
        // the type string passed in.
        object[] args = new object[] { cooOrderSerial, productId, productName, productPrice, productOriginalPrice, productCount, payDescription, custom_info };
        //android 调用
        jo.Call("U3dNdUniPayAsyn", args);
    }

    public static void SavePayOrder(string cooOrderSerial, string type, string productName, double productPrice, double productOriginalPrice, int productCount, string payDescription, string custom_info) {
        // Each call overwrites any earlier saved order, so only the latest one is kept.
        PayInfo = new object[8] { cooOrderSerial, type, productName, productPrice, productOriginalPrice, productCount, payDescription, custom_info };

    }

    public static void RealRequestPayOrder() {
        // SavePayOrder must run first, because PayInfo stays null until then; the casts mirror the
        // element types that SavePayOrder stores.
        PayAsyn((string)PayInfo[0], (string)PayInfo[1], (string)PayInfo[2], (double)PayInfo[3], (double)PayInfo[4], (int)PayInfo[5], (string)PayInfo[6], (string)PayInfo[7]);
    }

    public static bool checkUpdate(string Url) {
        // On Android the check is handed to Java and false is returned; on other platforms true is
        // returned without any call.
        if (Application.platform == RuntimePlatform.Android) {
            object[] args = new object[] { Url };
            //android 调用
            jo.Call("U3dNdCheckUpdate", args);
            return false;
        }
        return true;
    }

    public static bool isLogined() {

        // Reports logged in on every call, without asking the Java side.
        return true;

    }

    public static bool connectedToNetwork() {
        Bonjour.androidInit();

        return jo.Call<bool>("U3dconnectedToNetwork", new object[0]);
    }

    public static string getGameVersionName() {
        Bonjour.androidInit();

        return jo.Call<string>("U3dGetVersionName", new object[0]);
    }

    public static string getGamePfName() {
        Bonjour.androidInit();

        return jo.Call<string>("U3dGetPfName", new object[0]);
    }

    public static void OpenURL(string _url) {
        Bonjour.androidInit();
        object[] args = new object[] { _url };
        jo.Call("openUrl", args);
    }

    public static string getGameMainUrl() {
        Bonjour.androidInit();

        return jo.Call<string>("U3dGetMainUrl", new object[0]);
    }

    public static string getMacAddress() {
        Bonjour.androidInit();

        return jo.Call<string>("getMacAddress", new object[0]);
    }
}
