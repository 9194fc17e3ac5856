/*
 * Opens the on-screen keyboard for the feedback text and mirrors what is typed into a TextMesh
 * every frame. The text is cut to MaxTextLength characters and wrapped by TextWarp. When the
 * keyboard reports done, the cut text becomes InputString and the keyboard reference is dropped.
 * The Slip component then gets the wrapped height as its end edge distance.
 */
using UnityEngine;

/// <summary>
/// 显示键盘
/// </summary>
public class Question_Commit_Page_Show_KeyBoard : MonoBehaviour 
{
    public GameObject InputShowText;                //输入的字显示的地方
    private TextMesh InputShowTextMesh;             //输入的字显示
    public bool IfClearText;                        //是否需要清除掉信息
    public int MaxTextLength;                       //设置最大的字段显示，默认为10
    public string InputString;                      //输入的字段
    private Slip BackSlip;
    private TextWarp Text_Warp;
    public iPhoneKeyboard keyboard;                 //键盘

    public Question_Commit_Page_Show_KeyBoard() 
    {
        MaxTextLength = 10;
        InputString = string.Empty;
    }


    public virtual void Awake() 
    {
        BackSlip = (Slip)gameObject.GetComponent("Slip");
        Text_Warp = (TextWarp)InputShowText.GetComponent("TextWarp");
        InputShowTextMesh = (TextMesh)InputShowText.GetComponent("TextMesh");
    }

    public virtual void Update() 
    {
        if ( keyboard != null ) 
        {
            // Example: with the default MaxTextLength of 10, a 14-character entry is shown and
            // stored as its first 10 characters only.
            if ( keyboard.text.Length > MaxTextLength ) 
                InputShowTextMesh.text = keyboard.text.Substring(0, MaxTextLength);
            else
                InputShowTextMesh.text = keyboard.text;

            Text_Warp.or_text = InputShowTextMesh.text;
            Text_Warp.fomat_text();

            if ( keyboard.done )
            {
                InputString = InputShowTextMesh.text;
                // Clearing the reference stops the per-frame mirroring until on_release opens a
                // new keyboard.
                keyboard = null;

                BackSlip.set_end_edge_pos_dis(new Vector3(0, Text_Warp.now_height, 0));
            } 
        }
    }


    public virtual void on_release() 
    {
        if ( BackSlip.is_btn_on_back_can_click() ) 
        {
            // With IfClearText each session starts empty; otherwise the last stored InputString is
            // preloaded for editing.
            if ( IfClearText ) 
            {
                keyboard = iPhoneKeyboard.Open(string.Empty, iPhoneKeyboardType.NamePhonePad);
            } 
            else
                keyboard = iPhoneKeyboard.Open(InputString, iPhoneKeyboardType.NamePhonePad);
        }
    }
}
