/*
 * Fills the searched-player panel when on_SearchServants_Info arrives. The notification data is a
 * player object whose name, level and strength go into child text meshes. Its slaveIdentity is
 * turned into display text by the Grip component on the parent. The panel's x position is set to 0
 * before filling.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class SearchServants : UnityEngine.MonoBehaviour
{
    public Transform SearchServants_PlayerInfo;
    private TextMesh nameText;
    public SearchServants(){}
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_SearchServants_Info");
    }
    
    public virtual void  on_SearchServants_Info( Notification e)
    {
        // Only the x coordinate is replaced; y and z keep their values.
        int screenPosX = 0;
        Vector3 searchServants_PlayerInfoPosition = this.SearchServants_PlayerInfo.localPosition;
        searchServants_PlayerInfoPosition.x = ((float) screenPosX);
        this.SearchServants_PlayerInfo.localPosition = searchServants_PlayerInfoPosition;
        DynamicObject playerInfo = (DynamicObject) e.data;
        nameText = (TextMesh) ((TextMesh) ((UnityEngine.Component) (this.SearchServants_PlayerInfo.FindChild("SearchServants_Text_Name_Value"))).GetComponent(typeof(TextMesh)));
        nameText.text = (string) Reflect.field(playerInfo, "name");
        string slaveIdentity = (string) Reflect.field(playerInfo, "slaveIdentity");
        Grip grip = (Grip) ((Grip) ((UnityEngine.Component) this.transform.parent).GetComponent("Grip"));
        TextMesh identityText = (TextMesh) ((TextMesh) ((UnityEngine.Component) (this.SearchServants_PlayerInfo.FindChild("SearchServants_Text_Identity_Value"))).GetComponent(typeof(TextMesh)));
        identityText.text = grip.getIdentity(slaveIdentity);
        TextMesh lvText = (TextMesh) ((TextMesh) ((UnityEngine.Component) (this.SearchServants_PlayerInfo.FindChild("SearchServants_Text_Lv_Value"))).GetComponent(typeof(TextMesh)));
        // level and strength are formatted with ToString, so they need not be strings. A missing
        // field makes ToString on null throw.
        lvText.text = Reflect.field(playerInfo, "level").ToString();
        TextMesh powerText = (TextMesh) ((TextMesh) ((UnityEngine.Component) (this.SearchServants_PlayerInfo.FindChild("SearchServants_Text_Power_Value"))).GetComponent(typeof(TextMesh)));
        powerText.text = Reflect.field(playerInfo, "strength").ToString();
        TextMesh buttonText = (TextMesh) ((TextMesh) ((UnityEngine.Component) (this.SearchServants_PlayerInfo.FindChild("SearchServants_ButtonTf"))).GetComponent(typeof(TextMesh)));
        // The label depends only on whether slaveIdentity equals KING. Any other value, including
        // null, gets the second label.
        if (slaveIdentity == "KING")
            buttonText.text = "抢仆";
        else
            buttonText.text = "抓仆";
    }
    
    public virtual void  Main(){}
}
