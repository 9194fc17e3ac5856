/*
 * Toggles a static flag on each release and shows CheckObj only while the flag is true. Because
 * the flag is static, all instances share it.
 */
using UnityEngine;

/// <summary>
/// 声音开关界面
/// </summary>
public class Setting_Page_Battle_Volumn_Control : MonoBehaviour 
{
    public GameObject CheckObj;               //选中的标志物
    private static bool BattleSoundEnable = true;  //设置音乐的开关

    public Setting_Page_Battle_Volumn_Control() 
    {
    }

    public virtual void  on_release()
     {
        BattleSoundEnable = !BattleSoundEnable;
        CheckObj.renderer.enabled = BattleSoundEnable;
    }
}
