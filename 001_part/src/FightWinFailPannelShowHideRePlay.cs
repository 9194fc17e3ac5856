/// <summary>
/// Shows or hides the replay button and its direct children, one level deep only.
/// </summary>
[System.Serializable]
public class FightWinFailPannelShowHideRePlay : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform RePlayBt;
	
	public virtual void show_hide_bt(bool _v)
	{
		this.RePlayBt.gameObject.active = _v;
		foreach (UnityEngine.Transform i in this.RePlayBt)
		{
			i.gameObject.active = _v;
		}
	}
}
