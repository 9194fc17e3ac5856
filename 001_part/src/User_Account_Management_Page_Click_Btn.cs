/*
 * Handles one of three buttons, chosen by clickName. Both close variants move the parent far away
 * and set the click layer to 1 or 2. The tips button places tip_T at a fixed position and sets
 * layer 4. Any other name does nothing.
 */
using UnityEngine;

[System.Serializable]
public class User_Account_Management_Page_Click_Btn : MonoBehaviour
{
   public string clickName;
   public Transform tip_T; 
    public virtual void on_release() {        
        switch(clickName)
        {
            case "ChooseClose":                    
                    ClickLayer.NowClickLayer = 1;
                    transform.parent.localPosition = new Vector3(-1000f,-1000f,-1000f);
                    break;
            case "Close":                    
                    ClickLayer.NowClickLayer = 2;
                    transform.parent.localPosition = new Vector3(-1000f,-1000f,-1000f);
                    break;
            case "tips":                    
                    ClickLayer.NowClickLayer = 4;
                    tip_T.transform.localPosition = new Vector3(-1.942344f, -1.300915f, 13.989998f);
                    break;
        }
    }
}
