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
	// Random.Range with ints excludes the upper bound, so the letter part is 0 to 9 letters and
	// may be empty.
	int ntrue_len =  UnityEngine.Random.Range(0,CharactorMaxNum);
	for(int i=0; i<ntrue_len; i++) {
		int randvar_ = UnityEngine.Random.Range(0,26);
		return_str += AllCharactors.Substring(randvar_,1);
	}
	// Half the time a number 0..9999 is appended; with zero letters and no number the result is an
	// empty string.
	int sigle = UnityEngine.Random.Range(0,2);
	if(sigle > 0) return_str += UnityEngine.Random.Range(0,10000).ToString();
	return return_str;	    
    }
}
