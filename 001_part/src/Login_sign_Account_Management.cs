/*
 * Switches the account-management screen among five panels when the management_account_page
 * notification arrives. The panel is chosen from the message's type field, and a supplied user
 * name is shown on the password-reset panel.
 */
using System;
using UnityEngine; 
using iPhone = UnityEngine.iPhone;
using Random = UnityEngine.Random;

[Serializable]
public class Login_sign_Account_Management : MonoBehaviour
{
    public Transform[] skipTrans;
    public string UserName;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "management_account_page");
    }

    /// <summary>
    /// Maps type none to panel 2, phone to 3, email to 1 and anything else to 0. Data equal to the
    /// string resetPassward overrides this with panel 4.
    /// </summary>
    public virtual void management_account_page(Notification e)
    {
        int show_type = 0;
        var type = Reflect.field(e.data, "type");
        if (object.Equals(type, "none"))
            show_type = 2;
        else if (object.Equals(type, "phone"))
            show_type = 3;
        else if (object.Equals(type, "email"))
            show_type = 1;
        else
            show_type = 0;
        if (object.Equals(e.data, "resetPassward"))
            show_type = 4;
        // A truthy username field is stored and written into the greeting on panel 4.
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(e.data, "username")))
        {
            UserName = (string)Reflect.field(e.data, "username");
            set_UserName(UserName);
        }
        set_show_contents(show_type);
    }

    /// <summary>
    /// Moves panel num to x 0 and every other panel to x -100, so skipTrans needs at least five
    /// entries. For example, num 4 leaves panels 0 to 3 at -100.
    /// </summary>
    public virtual void set_show_contents(int num)
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == num)
            {
                int a = 0;
                Vector3 location = skipTrans[i].transform.localPosition;
                location.x = a;
                skipTrans[i].transform.localPosition = location;
            }
            else
            {
                int a = -100;
                Vector3 location = skipTrans[i].transform.localPosition;
                location.x = a;
                skipTrans[i].transform.localPosition = location;
            }

        }
    }

    public virtual void set_UserName(string str)
    {
        TextMesh _TextMesh = (TextMesh)skipTrans[4].FindChild("SetPassward_username_txt").GetComponent(typeof(TextMesh));
        _TextMesh.text = "你好，【" + str + "】";
    }

    public void Main()
    {
    }
}
