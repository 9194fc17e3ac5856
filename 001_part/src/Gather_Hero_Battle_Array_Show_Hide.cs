/*
 * Shows and hides the gather-hero battle-array window on the
 * "on_hx_gather_hero_battle_array_show_close" notification. On "Show" it remembers the GatherHero
 * page's position, parks the page far off-screen, sets the click layer to this window's and plays
 * the show animation. On "Hide" it plays the hide animation and waits, then restores layer 1 and
 * the saved position and destroys the window clone.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class Gather_Hero_Battle_Array_Show_Hide : MonoBehaviour {
    private int CurPageLayer = 1;
    private GameObject ParentPage;
    private Vector3 parent_show_pos = Vector3.zero;
    private Vector3 parent_hide_pos = new Vector3((float)(-10000), (float)(-10000), (float)(-10000));
    public virtual void Awake(){
        NotificationCenter.DefaultCenter().AddObserver((object) this, "on_hx_gather_hero_battle_array_show_close");
        // ParentPage is found once by its clone name, so the GatherHero page must already exist
        // when this Awake runs.
        this.ParentPage = GameObject.Find("GatherHero(Clone)");
    }
    public virtual IEnumerator on_hx_gather_hero_battle_array_show_close(Notification e){
        object TempString = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(TempString, "Show"))
        {
            this.parent_show_pos = this.ParentPage.transform.position;
            this.ParentPage.transform.position = this.parent_hide_pos;
            ClickLayer.NowClickLayer = this.CurPageLayer;
            base.animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(TempString, "Hide"))
        {
            base.animation.Play("Windows_Hide");
            // The wait uses the length of the component's default clip.
            yield return new WaitForSeconds(base.animation.clip.length);
            ClickLayer.NowClickLayer = 1;
            this.ParentPage.transform.position = this.parent_show_pos;
            UnityEngine.Object.DestroyImmediate(GameObject.Find("Gather_Hero_Battle_Array(Clone)"));
        }
    }
}
