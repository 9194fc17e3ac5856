/// <summary>
/// Toggles a left info box between shown and hidden when released, and drives a flash hint for its
/// toggle button. ListShow tracks the box state. AnimationShow is set by the
/// main_window_left_box_hide_btn_flash notification and says whether flashing is wanted. While the
/// box is hidden, the hint is this object's animation plus the AnimationObj renderer. While the box
/// is shown, Update instead swaps materials on text meshes under up to two objects named in that
/// notification.
/// </summary>
[System.Serializable]
public class Left_Info_Box_Show_Hide : UnityEngine.MonoBehaviour {
    /// <summary>
    /// The true here is overridden at once: Awake plays the hide animation and sets ListShow to
    /// false, so the box always starts hidden.
    /// </summary>
    bool ListShow = true;
    public UnityEngine.GameObject LeftInfoBoxObj;
    public UnityEngine.GameObject AnimationObj;
    bool AnimationShow;
    UnityEngine.GameObject ShineText1;
    UnityEngine.GameObject ShineText2;
    bool Text1Shine = false;
    bool Text2Shine = false;
    /// <summary>
    /// Update only ever uses index 0 or 1, so this array needs at least two materials.
    /// </summary>
    public UnityEngine.Material[] TextMaterial;
    /// <summary>
    /// Holds the time of the last material swap. Update waits until more than 0.5 seconds have
    /// passed since then.
    /// </summary>
    float LastTextChangColorTime;
    
    public virtual void  Awake () {
        LeftInfoBoxObj.animation.Play("left_info_box_hide");
        ListShow = false;
        NotificationCenter.DefaultCenter().AddObserver(this, "main_window_left_box_hide_btn_flash");
        
        this.LastTextChangColorTime = UnityEngine.Time.time;
    }
    /// <summary>
    /// Each release flips the box. Hiding restarts the button hint only if a flash is currently
    /// requested. Showing always stops the hint, because the flash then moves to the texts in
    /// Update.
    /// </summary>
    public virtual void  on_release () {
        if (ListShow) {
            LeftInfoBoxObj.animation.Play("left_info_box_hide");
            ListShow = false;
            if (this.AnimationShow) {
                this.animation.Play();
                this.AnimationObj.renderer.enabled = true;
            }
        } else {
            LeftInfoBoxObj.animation.Play("left_info_box_show");
            ListShow = true;
            this.animation.Stop();
            this.AnimationObj.renderer.enabled = false;
        }
    }
    /// <summary>
    /// The payload carries Show, ShineObj1 and ShineObj2. When Show is false, the shine flags and
    /// objects keep their old values, but Update does nothing because AnimationShow is false.
    /// </summary>
    public virtual void  main_window_left_box_hide_btn_flash (Notification e) {
        var n_ = e.data as haxe.lang.DynamicObject;
        bool thing = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(n_, "Show"));
        this.AnimationShow = thing;
        //第二层菜单的时候，动作暂停
        if (ListShow == false && AnimationShow) {
            this.animation.Play();
            this.AnimationObj.renderer.enabled = true;
        } else {
            this.animation.Stop();
            this.AnimationObj.renderer.enabled = false;
        }
        //文本变色闪动处理
        if (AnimationShow) {
            // Each shine target is optional. A null field clears its flag, so Update skips that
            // object.
            var thing2 = Reflect.field(n_, "ShineObj1");
            if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing2, null)) {
                this.ShineText1 = thing2 as UnityEngine.GameObject;
                Text1Shine = true;
            } else {
				Text1Shine = false;
			}
            var thing3 = Reflect.field(n_, "ShineObj2");
            if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing3, null)) {
                this.ShineText2 = thing3 as UnityEngine.GameObject;
                this.Text2Shine = true;
            } else {
				this.Text2Shine = false;
			}
        }
    }
    //文本闪动颜色处理
    public virtual void  Update () {
        if (ListShow && AnimationShow) {
            float nowTime = UnityEngine.Time.time;
            int nowMater = 0;
            // Picks the material by the parity of the rounded time. For example, 3.7 rounds to 4
            // and gives material 1, while 5.2 rounds to 5 and gives material 0. Together with the
            // 0.5 second gate, the texts alternate about once a second.
            if (UnityEngine.Mathf.Round(nowTime) % 2 == 0) {
                nowMater = 1;
            }
            // This gate keeps materials from being reassigned every frame.
            if (nowTime - LastTextChangColorTime <= 0.5F) {
                return;
            }
            if (Text1Shine) {
                // Collects the MeshRenderers anew on every swap, including any on ShineText1
                // itself, so children added later are also recolored.
                UnityEngine.Component[] texts = this.ShineText1.transform.GetComponentsInChildren(typeof(UnityEngine.MeshRenderer));
                for (int i = 0, count = texts.Length; i < count; ++i) {
                    UnityEngine.MeshRenderer text = (texts[i] as UnityEngine.MeshRenderer);
                    text.renderer.material = TextMaterial[nowMater];
                }
            }
            if (Text2Shine) {
                UnityEngine.Component[] texts2 = this.ShineText2.transform.GetComponentsInChildren(typeof(UnityEngine.MeshRenderer));
                for (int j = 0, count2 = texts2.Length; j < count2; ++j) {
                    UnityEngine.MeshRenderer text2 = (texts2[j] as UnityEngine.MeshRenderer);
                    text2.renderer.material = TextMaterial[nowMater];
                }
            }
            LastTextChangColorTime = nowTime;
        }
    }
    public virtual void  Main () {
    }
}
