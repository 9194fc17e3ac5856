/// <summary>
/// Shows hit points as "now/max" in the attached TextMesh from NowHp and MaxHp, so 40 and 100 give
/// "40/100".
/// </summary>
[System.Serializable]
public class SetBloodNum : UnityEngine.MonoBehaviour
{
	public virtual void set_blood_num(haxe.lang.DynamicObject _obj)
	{
		object maxhp = Reflect.field(_obj, "MaxHp");
		object nowhp = Reflect.field(_obj, "NowHp");
		string endhp = "" + maxhp;
		string endnow = "" + nowhp;
		UnityEngine.TextMesh text = (UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh));
		text.text = endnow + "/" + endhp;
	}
}
