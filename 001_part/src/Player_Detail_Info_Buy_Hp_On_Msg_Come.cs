/*
 * Runs the buy-hp page. On "player_detail_info_buy_hp_on_message_come" it reads BigPrice and
 * SmallPrice from the payload and fills the labels. It then syncs the check buttons, moves the
 * page to ShowPos and raises the click layer to 2. NowSelectType and NowNum are static and shared
 * with the check, plus/minus and send buttons. Those buttons change the values and post
 * "player_buy_hp_set_num_price" so this class relabels the page. Awake parks the page at
 * (-1000,-1000,0) until the first message arrives.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
using System.Runtime.CompilerServices;
[Serializable]
public class Player_Detail_Info_Buy_Hp_On_Msg_Come : MonoBehaviour
{
    /// <summary>
    /// Holds the selected package: 0 is priced with SmallPrice and 1 with BigPrice. Any other value
    /// leaves the labels untouched on recompute. Being static, it persists across openings.
    /// </summary>
    [NonSerialized]
    public static int NowSelectType;
    public GameObject ShowPos;
    public GameObject TotalNum;
    public GameObject SmallPackagePrice;
    public GameObject BigPackagePrice;
    /// <summary>
    /// Holds the quantity, which the plus/minus button keeps within 1..99. It is not reset when the
    /// page is shown again.
    /// </summary>
    [NonSerialized]
    public static int NowNum = 1;
    private int BigPackagePriceNum;
    private int SmallPackagePriceNum;

    public virtual void Awake()
	{
        NotificationCenter.DefaultCenter().AddObserver(this, "player_detail_info_buy_hp_on_message_come");
        NotificationCenter.DefaultCenter().AddObserver(this, "player_buy_hp_set_num_price");
        gameObject.transform.position = new Vector3(-1000, -1000, 0);
    }

    /// <summary>
    /// Only the selected package's label shows unit price times quantity, and the other shows its
    /// unit price. Example: SmallPrice 20, BigPrice 50, NowNum 3, NowSelectType 0 gives small "60",
    /// big "50" and total "3".
    /// </summary>
    public virtual void player_buy_hp_set_num_price()
	{
        object base1 = TotalNum.GetComponent("TextMesh");
        TextMesh _TotalNum = base1 as TextMesh;
        _TotalNum.text = NowNum.ToString();
        if (NowSelectType == 0)
		{
            object base2 = SmallPackagePrice.GetComponent("TextMesh");
            TextMesh _SmallPackagePrice = base2 as TextMesh;
            _SmallPackagePrice.text = (SmallPackagePriceNum * NowNum).ToString();
            object base3 = BigPackagePrice.GetComponent("TextMesh");
            TextMesh _BigPackagePrice = base3 as TextMesh;
            _BigPackagePrice.text = BigPackagePriceNum.ToString();
        }
		else if (NowSelectType == 1)
		{
            object base4 = SmallPackagePrice.GetComponent("TextMesh");
            TextMesh _SmallPackagePrice = base4 as TextMesh;
            _SmallPackagePrice.text = SmallPackagePriceNum.ToString();
            object base5 = BigPackagePrice.GetComponent("TextMesh");
            TextMesh _BigPackagePrice = base5 as TextMesh;
            _BigPackagePrice.text = (BigPackagePriceNum * NowNum).ToString();
        }
    }

    public virtual void player_detail_info_buy_hp_on_message_come( Notification e)
	{
        // The layer stays at 2 while the page is up. The close button sets it back to 1.
        ClickLayer.NowClickLayer = 2;
        object _v = e.data;
        haxe.lang.DynamicObject obj1 = _v as haxe.lang.DynamicObject;
        BigPackagePriceNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "BigPrice"));
        SmallPackagePriceNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "SmallPrice"));
        object base1 = SmallPackagePrice.GetComponent("TextMesh");
        TextMesh _SmallPackagePrice = base1 as TextMesh;
        _SmallPackagePrice.text = SmallPackagePriceNum.ToString();
        object base2 = BigPackagePrice.GetComponent("TextMesh");
        TextMesh _BigPackagePrice = base2 as TextMesh;
        _BigPackagePrice.text = BigPackagePriceNum.ToString();
        // This overwrites the selected package's unit price, just written above, with the
        // quantity-scaled price for the remembered NowNum.
        player_buy_hp_set_num_price();
        // Tells the check buttons the remembered selection, so reopening marks the last chosen
        // package.
        NotificationCenter.DefaultCenter().PostNotification(this, "set_buy_hp_check_state", NowSelectType);
        // The page becomes visible only after every label is filled.
        gameObject.transform.position = ShowPos.transform.position;
    }

    public virtual void Main()
	{
	}
}
