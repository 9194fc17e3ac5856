/*
 * Fills one of three reward package panels when an "Init" notification arrives. The Type in
 * EventParam picks the panel (0 recharge, 1 gold, 2 golden lotus), which is moved to local x 0.
 * Each configured picture slot then takes its sprite coordinates from the matching Reward entry
 * and receives a copy of that entry's SampleId, Index and Type, which RechargePackage_Explain
 * posts when tapped. State sets the panel button's sprite, and a Mark plus the package Id go to
 * that panel's RechargePackage_Button as the data it sends on release.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class RechargePackage : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject[] RechargePackagePic;
    public UnityEngine.GameObject[] RecharegePackageText;
    public UnityEngine.GameObject[] GoldPackagePic;
    public UnityEngine.GameObject[] GoldenLotusPackagePic;

    public RechargePackage() {
    }

    public virtual void Awake() {
        // Registers under the same name as the handler method below.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxRechargePackage_Init");
    }

    public virtual void on_HxRechargePackage_Init(Notification e) {
        // Every other EventThingsName is ignored.
        if (!haxe.lang.Runtime.eq(Reflect.field(e.@data, "EventThingsName"), "Init")) {
            return ;
        }
        // A missing or falsy EventParam leaves all panels unchanged.
        if (RuntimeServices.ToBool(Reflect.field(e.@data, "EventParam"))) {
            // EventParam is read for Type, State, Id and a Reward array.
            haxe.lang.DynamicObject _v = ((haxe.lang.DynamicObject) ((haxe.lang.DynamicObject) Reflect.field(e.@data, "EventParam")));
            object v_arr = Reflect.field(_v, "Reward");
            The_2D_Tile_Sprite_MeshUV my_sprite = null;
            int i = 0;
            haxe.lang.DynamicObject hm = null;
            The_2D_Tile_Sprite_MeshUV buttonSprite = null;
            UnityEngine.Transform button = null;
            string v_state = haxe.lang.Runtime.toString(Reflect.field(_v, "State"));
            object Send = null;
            object gu = Reflect.field(_v, "Type");
            // The three branches differ only in child names and picture array, and only the Type 0
            // branch writes count labels.
            if (RuntimeServices.EqualityOperator(gu, 0)) {
                button = this.transform.Find("RechargePackage");
                UnityEngine.Vector3 pos = button.localPosition;
                pos.x = 0;
                button.localPosition = pos;
                buttonSprite = (The_2D_Tile_Sprite_MeshUV) button.Find("RechargePackage_ButtonTf").GetComponent("The_2D_Tile_Sprite_MeshUV");
                Send = button.Find("RechargePackage_Button").GetComponent("RechargePackage_Button");
                i = 0;
                // Reward needs at least as many entries as RechargePackagePic, and
                // RecharegePackageText as many as RechargePackagePic, since all three are indexed
                // by i.
                for (; i < (this.RechargePackagePic.Length); i++) {
                    hm = ((haxe.lang.DynamicObject) ((haxe.lang.DynamicObject) HxArray.getChildByIndex(((Array) ((Array) v_arr)), i)));
                    my_sprite = ((The_2D_Tile_Sprite_MeshUV) this.RechargePackagePic[i].GetComponent("The_2D_Tile_Sprite_MeshUV"));
                    TextMesh ttw = ((TextMesh) ((TextMesh) this.RecharegePackageText[i].GetComponent(typeof(TextMesh))));
                    RechargePackage_Explain btns = ((RechargePackage_Explain) this.RechargePackagePic[i].GetComponent("RechargePackage_Explain"));
                    // A fresh object per slot, so each picture keeps only SampleId, Index and
                    // Type, without the reward's X, Y or Count.
                    haxe.lang.DynamicObject huj = new DynamicObject();
                    Reflect.setField(huj, "SampleId", Reflect.field(hm, "SampleId"));
                    Reflect.setField(huj, "Index", Reflect.field(hm, "Index"));
                    Reflect.setField(huj, "Type", Reflect.field(hm, "Type"));
                    // Count is compared as text: "1" shows no label, and otherwise Count 5 shows
                    // "5", or "×5" for a TATTOO reward.
                    string ff = Reflect.field(hm, "Count") + "";
                    if (ff != "1") {
                        ttw.text = Reflect.field(hm, "Count") + "";
                        if (haxe.lang.Runtime.eq(Reflect.field(hm, "Type"), "TATTOO")) {
                            ttw.text = "×" + Reflect.field(hm, "Count") + "";
                        }
                    }
                    else {
                        ttw.text = "";
                    }
                    btns.ItemInfo = huj;
                    // X and Y from the reward entry become SpriteX and SpriteY, then set_mesh_uv
                    // is called to apply them.
                    my_sprite.SpriteX = (float) haxe.lang.Runtime.toDouble(Reflect.field(hm, "X"));
                    my_sprite.SpriteY = (float) haxe.lang.Runtime.toDouble(Reflect.field(hm, "Y"));
                    my_sprite.set_mesh_uv();
                }
            }
            else if (RuntimeServices.EqualityOperator(gu, 1)) {
                button = this.transform.Find("GoldPackage");
                UnityEngine.Vector3 pos = button.localPosition;
                pos.x = 0;
                button.localPosition = pos;
                buttonSprite = (The_2D_Tile_Sprite_MeshUV) button.Find("GoldPackage_ButtonTf").GetComponent("The_2D_Tile_Sprite_MeshUV");
                Send = button.Find("GoldPackage_Button").GetComponent("RechargePackage_Button");
                i = 0;
                // Same filling as the recharge panel, without count labels.
                for (; i < (this.GoldPackagePic.Length); i++) {
                    hm = ((haxe.lang.DynamicObject) ((haxe.lang.DynamicObject) HxArray.getChildByIndex(((Array) ((Array) v_arr)), i)));
                    The_2D_Tile_Sprite_MeshUV hg = ((The_2D_Tile_Sprite_MeshUV) this.GoldPackagePic[i].GetComponent("The_2D_Tile_Sprite_MeshUV"));
                    RechargePackage_Explain btn_item = ((RechargePackage_Explain) this.GoldPackagePic[i].GetComponent("RechargePackage_Explain"));
                    haxe.lang.DynamicObject qwe = new DynamicObject();
                    Reflect.setField(qwe, "SampleId", Reflect.field(hm, "SampleId"));
                    Reflect.setField(qwe, "Index", Reflect.field(hm, "Index"));
                    Reflect.setField(qwe, "Type", Reflect.field(hm, "Type"));
                    btn_item.ItemInfo = qwe;
                    hg.SpriteX = (float) haxe.lang.Runtime.toDouble(Reflect.field(hm, "X"));
                    hg.SpriteY = (float) haxe.lang.Runtime.toDouble(Reflect.field(hm, "Y"));
                    hg.set_mesh_uv();
                }
            }
            else if (RuntimeServices.EqualityOperator(gu, 2)) {
                button = this.transform.Find("GoldenLotusPackage");
                UnityEngine.Vector3 pos = button.localPosition;
                pos.x = 0;
                button.localPosition = pos;
                buttonSprite = (The_2D_Tile_Sprite_MeshUV) button.Find("GoldenLotusPackage_ButtonTf").GetComponent("The_2D_Tile_Sprite_MeshUV");
                Send = button.Find("GoldenLotusPackage_Button").GetComponent("RechargePackage_Button");
                i = 0;
                // Same filling as the recharge panel, without count labels.
                for (; i < (this.GoldenLotusPackagePic.Length); i++) {
                    hm = ((haxe.lang.DynamicObject) ((haxe.lang.DynamicObject) HxArray.getChildByIndex(((Array) ((Array) v_arr)), i)));
                    The_2D_Tile_Sprite_MeshUV qwi = ((The_2D_Tile_Sprite_MeshUV) this.GoldenLotusPackagePic[i].GetComponent("The_2D_Tile_Sprite_MeshUV"));
                    RechargePackage_Explain btn_item = ((RechargePackage_Explain) this.GoldenLotusPackagePic[i].GetComponent("RechargePackage_Explain"));
                    haxe.lang.DynamicObject youh = new DynamicObject();
                    Reflect.setField(youh, "SampleId", Reflect.field(hm, "SampleId"));
                    Reflect.setField(youh, "Index", Reflect.field(hm, "Index"));
                    Reflect.setField(youh, "Type", Reflect.field(hm, "Type"));
                    btn_item.ItemInfo = youh;
                    qwi.SpriteX = (float) haxe.lang.Runtime.toDouble(Reflect.field(hm, "X"));
                    qwi.SpriteY = (float) haxe.lang.Runtime.toDouble(Reflect.field(hm, "Y"));
                    qwi.set_mesh_uv();
                }
            }
            // dy defaults to 0, so every state except COMPLETED sends Mark 0, and states other
            // than the two below keep the button sprite's current SpriteX.
            int dy = default(int);
            // buttonSprite and Send are assigned only when Type is 0, 1 or 2.
            if (buttonSprite != null) {
                if (v_state == "COMPLETED") {
                    // COMPLETED moves the button sprite to x 707 and sends Mark 1, while
                    // IN_PROGRESS uses x 831 and Mark 0.
                    buttonSprite.SpriteX = ((float)707);
                    dy = 1;
                }
                else if (v_state == "IN_PROGRESS") {
                    buttonSprite.SpriteX = ((float)831);
                    dy = 0;
                }
                buttonSprite.set_mesh_uv();
            }
            object id = Reflect.field(_v, "Id");
            haxe.lang.DynamicObject hy = new DynamicObject();
            Reflect.setField(hy, "Mark", dy);
            Reflect.setField(hy, "Id", id);
            RechargePackage_Button my_butt = ((RechargePackage_Button) ((RechargePackage_Button) Send));
            // Kept for RechargePackage_Button.on_release, which posts it as EventParam of the
            // ClickButton event.
            my_butt.sendData = hy;
        }
    }

    public virtual void Main() {
    }
}
