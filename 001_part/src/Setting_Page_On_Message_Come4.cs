/*
 * Handles bug-commit results and fills the bug list. A "Commit" result of true clears the keyboard
 * script's shown and stored text. A "BugList" result rebuilds the list. Pooled entries are parked
 * off-screen, then reused in order for the first items, and prefab instances are created for the
 * rest. Each entry is placed by stacking the wrapped question, answer and divider heights from the
 * top anchor. The total stacked height goes to the drag background's Slip as its end edge
 * distance.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// BUG报告界面的消息来了
/// </summary>
public class Setting_Page_On_Message_Come4 : MonoBehaviour 
{
    public GameObject ShowKeyboardBtn;                      //显示键盘的按钮
    public GameObject BugListTextPre;                       //Bug问题和回复的预置
    public GameObject BugListShowPosObj;                    //Bug列表第一个显示的位置
    public GameObject BugListDragBackObj;                   //背景是可以拖动的
    public GameObject BugListParentObj;                     //Bug列表装着的父亲
    /// <summary>
    /// This is the layout cursor; its y grows past each entry as the list is laid out.
    /// </summary>
    private Vector3 BugListShowPos;                         //List显示的位置
    private Vector3 BugListDragBackOrginPos;                //拖动背景最原始的位置
    /// <summary>
    /// A pool of created entry objects. It only grows, and entries beyond the current item count
    /// stay parked at InvisiblePos.
    /// </summary>
    private ArrayList BugListArr;                           //Bug问题和回复
    private Vector3 InvisiblePos;
	
	// Use this for initialization
	public virtual void  Awake () 
    {
        BugListShowPos = BugListShowPosObj.transform.position;
        BugListDragBackOrginPos = BugListDragBackObj.transform.localPosition;
        BugListArr = new ArrayList();
	}

    public Setting_Page_On_Message_Come4() 
    {
        // This is set in the constructor, before Awake, so parking works from the first list
        // message.
        InvisiblePos = new Vector3(-100, -100, -100);
    }

    public virtual void setting_page_on_message_come4( haxe.lang.DynamicObject _v ) 
    {
        if ( object.Equals(Reflect.field(_v, "EventThingsName"), "Commit") ) 
        {
            // EventParam is unboxed to bool, so a Commit payload must carry a boolean.
            question_page_commit_result_msg_come((bool)Reflect.field(_v, "EventParam"));
        }
        else
            if ( object.Equals(Reflect.field(_v, "EventThingsName"), "BugList") ) 
            {
                question_page_list_msg_come(Reflect.field(_v, "EventParam"));
            }

    }
	
    /// <summary>
    /// 提交问题界面
    /// </summary>
    private void question_page_commit_result_msg_come(bool e) 
    {
        // On false nothing changes and the typed text is kept.
        if ( e ) 
        {
            var tempShowKeyBoard = (Question_Commit_Page_Show_KeyBoard)ShowKeyboardBtn.GetComponent("Question_Commit_Page_Show_KeyBoard");
            (tempShowKeyBoard.InputShowText.GetComponent("TextMesh") as TextMesh).text = string.Empty;
            tempShowKeyBoard.InputString = string.Empty;
        }
    }

    /// <summary>
    /// 提交问题列表信息
    /// </summary>
    private void question_page_list_msg_come( object _arr ) 
    {
        // Parking every pooled entry first hides entries left over from a longer earlier list.
        question_page_list_init();

        //从新的上方开始
        BugListShowPos = BugListShowPosObj.transform.position;
        BugListParentObj.transform.position = BugListShowPos;

        var nowChildCount = BugListArr.Count;
        var childCount = HxArray.getLength((Array)_arr);
        // Example: 3 pooled entries and 5 items give 2 to create. 5 pooled entries and 3 items
        // give -2, so the second loop does not run and 2 entries stay parked.
        var needAddChildCount = childCount - nowChildCount;
        // This item index is shared: the reuse loop advances it, and the create loop carries on
        // from where it stopped.
        var tempGetFirstIndex = 0;

        // Reuses pooled entries for the first min(pooled, items) items, in order.
        for ( var i = 0; i < nowChildCount && i < childCount; i++ )
        {
            var tempChild = HxArray.getChildByIndex((Array)_arr, tempGetFirstIndex);
            var tempChildDynamic = (haxe.lang.DynamicObject)tempChild;

            //初始化显示的位置
            var showChild = BugListArr[i] as GameObject;
            showChild.transform.position = BugListShowPos;

            //显示问题
            var tempMy_question_ask_text = showChild.transform.Find("My_Question_Ask_Text");
            tempMy_question_ask_text.position = BugListShowPos;
            var tempMy_question_ask_text_script = (TextWarp)tempMy_question_ask_text.GetComponent("TextWarp");
            tempMy_question_ask_text_script.or_text = (string)Reflect.field(tempChildDynamic, "Question");
            tempMy_question_ask_text_script.fomat_text();
            // Each text block moves the cursor by its wrapped height plus 0.05. A question of
            // height 0.4 adds 0.45.
            BugListShowPos.y = BugListShowPos.y + (tempMy_question_ask_text_script.now_height + 0.05f);

            //显示回答
            var tempMy_question_answer_text = showChild.transform.Find("My_Question_Answer_Text");
            tempMy_question_answer_text.position = BugListShowPos;
            var tempMy_question_answer_text_script = (TextWarp)tempMy_question_answer_text.GetComponent("TextWarp");
            tempMy_question_answer_text_script.or_text = (string)Reflect.field(tempChildDynamic, "Answer");
            tempMy_question_answer_text_script.fomat_text();
            BugListShowPos.y = BugListShowPos.y + (tempMy_question_answer_text_script.now_height + 0.05f);
            //增加分割界面的线
            BugListShowPos.y = BugListShowPos.y + 0.15f;
            // The divider sits 0.15 past the answer, and the next entry starts 0.2 further on.
            // Heights of 0.4 and 0.3 move the cursor 0.45 + 0.35 + 0.15 + 0.2 = 1.15 for one
            // entry.
            var Player_Detail_Info_Page_Devide = showChild.transform.Find("Player_Detail_Info_Page_Devide");
            Player_Detail_Info_Page_Devide.transform.position = BugListShowPos;

            BugListShowPos.y = BugListShowPos.y + 0.2f;

            tempGetFirstIndex++;
        }

        // Creates prefab instances for items beyond the pool, parents them under BugListParentObj
        // and adds them to BugListArr for later reuse.
        for ( var i = 0; i < needAddChildCount; i++ )
        {
            var tempChild = HxArray.getChildByIndex((Array)_arr, tempGetFirstIndex);
            var tempChildDynamic = (haxe.lang.DynamicObject)tempChild;

            GameObject showChild;
            showChild = (GameObject)Instantiate(BugListTextPre, BugListShowPos, Quaternion.identity);  //初始化显示信息
            showChild.transform.parent = BugListParentObj.transform;        //指定父物体

            //显示问题
            var tempMy_question_ask_text = showChild.transform.Find("My_Question_Ask_Text");
            tempMy_question_ask_text.position = BugListShowPos;
            var tempMy_question_ask_text_script = (TextWarp)tempMy_question_ask_text.GetComponent("TextWarp");
            tempMy_question_ask_text_script.or_text = (string)Reflect.field(tempChildDynamic, "Question");
            tempMy_question_ask_text_script.fomat_text();
            BugListShowPos.y = BugListShowPos.y + (tempMy_question_ask_text_script.now_height + 0.05f);

            //显示回答
            var tempMy_question_answer_text = showChild.transform.Find("My_Question_Answer_Text");
            tempMy_question_answer_text.position = BugListShowPos;
            var tempMy_question_answer_text_script = (TextWarp)tempMy_question_answer_text.GetComponent("TextWarp");
            tempMy_question_answer_text_script.or_text = (string)Reflect.field(tempChildDynamic, "Answer");
            tempMy_question_answer_text_script.fomat_text();
            BugListShowPos.y = BugListShowPos.y + (tempMy_question_answer_text_script.now_height + 0.05f);
            //加上分割线
            BugListShowPos.y = BugListShowPos.y + 0.15f;
            var Player_Detail_Info_Page_Devide = showChild.transform.Find("Player_Detail_Info_Page_Devide");
            Player_Detail_Info_Page_Devide.transform.position = BugListShowPos;

            BugListShowPos.y = BugListShowPos.y + 0.2f;
            //增加道列表
            BugListArr.Add(showChild);

            tempGetFirstIndex++;
        }

        var Slip_Object = (Slip)BugListDragBackObj.GetComponent("Slip");
        // The end distance is the total stacked height: the cursor's y minus the anchor's y.
        Slip_Object.set_end_edge_pos_dis(new Vector3(0, (BugListShowPos.y - BugListShowPosObj.transform.position.y), 0));
    }

    /// <summary>
    /// 重新初始化问题界面
    /// </summary>
    private void question_page_list_init() 
    {
        var nowChildCount = BugListArr.Count;
        // This only moves entries; none are destroyed, so the pool keeps its size.
        for ( int i = 0; i < nowChildCount; i++ )
        {
            var showChild = BugListArr[i] as GameObject;
            showChild.transform.position = InvisiblePos;
        }
    }
}
