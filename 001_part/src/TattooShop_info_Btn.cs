/*
 * Sends a release on a detail-panel button to the TattooShop_info_accept method named by
 * thingsname, on the component found on TattooShop_Item_Info_T.
 */
using UnityEngine;

[System.Serializable]
public class TattooShop_info_Btn : MonoBehaviour
{

    public TattooShop_info_Btn()
    {
    }


    public string thingsname;

    public Transform TattooShop_Item_Info_T;
    private TattooShop_info_accept script;

    public virtual void  Awake()
    {
        // TattooShop_Item_Info_T must be assigned before Awake, or the lookup fails.
        script = (TattooShop_info_accept)TattooShop_Item_Info_T.GetComponent("TattooShop_info_accept");
    }

    public virtual void  on_release()
    {
        string s = thingsname;
        // A thingsname outside these five cases does nothing.
        switch (s)
        {
            case "Hide":
                script.HxTatooShopInfo_Hide();
                break;
            case "Look":
                script.HxTatooShopInfo_Look();
                break;
            case "Plus":
                script.HxTatooShopInfo_Plus();
                break;
            case "Reduction":
                script.HxTatooShopInfo_Reduction();
                break;
            case "Sure":
                script.HxTatooShopInfo_Sure();
                break;
        }
    }

    public virtual void  Main()
    {
    }
}
