/*
 * Keeps static window ids and layers that are shared by every caller. SetId records the previous
 * and current ids. SetLayer records the previous layer here but stores the current layer in
 * ClickLayer.NowClickLayer. The Get_ methods read these values back.
 */
using UnityEngine;
using haxe.lang;

public class Und3WindowId : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Only SetId can change this value, whereas WIN_old_id and Old_layer are public and any code
    /// can write to them directly.
    /// </summary>
    private static int WIN_id;

    public static int WIN_old_id;

    public static int Old_layer;

    public Und3WindowId() {
    }

    static Und3WindowId() {
    }

    public static int Get_WIN_id() {
        return WIN_id;
    }

    public static int Get_WIN_old_id() {
        return WIN_old_id;
    }

    public static int Get_WIN_old_layer() {
        return Old_layer;
    }

    public static void SetLayer(int old_layer, int now_layer) {
        Old_layer = old_layer;
        ClickLayer.NowClickLayer = now_layer;
    }

    public static void SetId(int old_id, int now_id) {
        WIN_old_id = old_id;
        WIN_id = now_id;
    }
}
