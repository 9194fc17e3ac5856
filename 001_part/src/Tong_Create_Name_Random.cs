using System;
using UnityEngine;

[Serializable]
public class Tong_Create_Name_Random : MonoBehaviour
{
    int CharactorMaxNum = 10;
    string AllCharactors = "abcdefghijklmnopqrstuvwxyz";
    
    public GameObject TongNameObj;

    public virtual void on_release ()
    {
	TextMesh showtext = (TextMesh)TongNameObj.GetComponent("TextMesh");
	showtext.text = get_random_tong_name();	
    }

    public virtual string get_random_tong_name ()
    {
	string return_str = string.Empty;
	// Random.Range with ints excludes the upper bound, so the letter part is 1 to 9 letters and
	// is never empty.
	int ntrue_len =  UnityEngine.Random.Range(1,CharactorMaxNum);
	for(int i=0; i<ntrue_len; i++) {
		int randvar_ = UnityEngine.Random.Range(0,26);
		return_str += AllCharactors.Substring(randvar_,1);
	}
	// Half the time a number 0..9999 is appended.
	int sigle = UnityEngine.Random.Range(0,2);
	if(sigle > 0) return_str += UnityEngine.Random.Range(0,10000).ToString();
	return return_str;	    
    }
}
