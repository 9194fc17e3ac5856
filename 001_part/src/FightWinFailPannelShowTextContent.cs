/// <summary>
/// Fills a win or fail result panel from a dynamic object holding Items, Currency and Status
/// arrays, writing each value into named child text objects. When PanelType is "fail", it also lays
/// out or hides the status rows and moves a label out of view.
/// </summary>
[System.Serializable]
public class FightWinFailPannelShowTextContent : UnityEngine.MonoBehaviour
{
	public string PanelType;
	
	public virtual void set_win_text_at_FightWinFailPannelShowTextContent(haxe.lang.DynamicObject V)
	{
		object item = default(object);
		int itemLength = default(int);
		object gold = default(object);
		int goldLength = default(int);
		object status = default(object);
		int statusLength = default(int);
		UnityEngine.Transform text = default(UnityEngine.Transform);
		UnityEngine.Transform s = default(UnityEngine.Transform);
		UnityEngine.Transform s2 = default(UnityEngine.Transform);
		UnityEngine.Transform text2 = default(UnityEngine.Transform);
		HxArray arr = default(HxArray);
		object c = default(object);
		ColorTextMain texti = default(ColorTextMain);
		double Y = default(double);
		double Y2 = default(double);
		int i = default(int);
		item = Reflect.field(V, "Items");
		gold = Reflect.field(V, "Currency");
		status = Reflect.field(V, "Status");
		// The names are crossed: itemLength holds the Status count, goldLength the Items count and
		// statusLength the Currency count, and the loops below use them in that sense.
		itemLength = HxArray.getLength((Array) status);
		goldLength = HxArray.getLength((Array) item);
		statusLength = HxArray.getLength((Array) gold);
		i = 0;
		arr = new HxArray(item);
		// Items entry i goes to texts/TextOwn(i+1), so 3 items fill TextOwn1 to TextOwn3, and each
		// of these must exist with a ColorTextMain.
		for ( ; i < goldLength; i++)
		{
			text = this.transform.Find("texts/TextOwn" + (i + 1));
			c = arr.Child(i);
			texti = (ColorTextMain) text.GetComponent(typeof(ColorTextMain));
			texti.Text = "" + c;
			texti.change_text("" + c);
		}
		// Currency index 0 goes to TextExp, 1 to TextMoney and 3 to TextBlood; index 2 is not
		// shown, yet Currency needs at least four entries.
		arr = new HxArray(gold);
		text = this.transform.Find("texts/TextExp");
		c = arr.Child(0);
		((UnityEngine.TextMesh) text.GetComponent(typeof(UnityEngine.TextMesh))).text = "" + c;
		text = this.transform.Find("texts/TextMoney");
		c = arr.Child(1);
		((UnityEngine.TextMesh) text.GetComponent(typeof(UnityEngine.TextMesh))).text = "" + c;
		text = this.transform.Find("texts/TextBlood");
		c = arr.Child(3);
		((UnityEngine.TextMesh) text.GetComponent(typeof(UnityEngine.TextMesh))).text = "" + c;
		if (this.PanelType == "fail")
		{
			Y = 0.2249241f;
			Y2 = -0.437556f;
			i = 0;
			// With any items, every status row S_n and S2_n is parked at y = -10000, out of view,
			// and text2 is the label later moved off.
			if (goldLength > 0)
			{
				text2 = this.transform.Find("texts/text2");
				for ( ; i < itemLength; i++)
				{
					s = this.transform.Find("texts/S_" + (i + 1));
					s2 = this.transform.Find("texts/S2_" + (i + 1));
					s.transform.localPosition = new UnityEngine.Vector3(s.transform.localPosition.x, (float) -10000, s.transform.localPosition.z);
					s2.transform.localPosition = new UnityEngine.Vector3(s2.transform.localPosition.x, (float) -10000, s2.transform.localPosition.z);
				}
			}
			else
			{
				arr = new HxArray(status);
				text2 = this.transform.Find("texts/text3");
				// Rows whose status prints as "True" stack upward from Y2: with the step
				// 0.2249241, the first true row sits at -0.437556 and the next at about
				// -0.2126319; other rows move to -10000.
				for ( ; i < itemLength; i++)
				{
					c = arr.Child(i);
					s = this.transform.Find("texts/S_" + (i + 1));
					s2 = this.transform.Find("texts/S2_" + (i + 1));
					if ("" + c == "True")
					{
						s.transform.localPosition = new UnityEngine.Vector3(s.transform.localPosition.x, (float) Y2, s.transform.localPosition.z);
						s2.transform.localPosition = new UnityEngine.Vector3(s2.transform.localPosition.x, (float) Y2, s2.transform.localPosition.z);
						Y2 += Y;
					}
					else
					{
						s.transform.localPosition = new UnityEngine.Vector3(s.transform.localPosition.x, (float) -10000, s.transform.localPosition.z);
						s2.transform.localPosition = new UnityEngine.Vector3(s2.transform.localPosition.x, (float) -10000, s2.transform.localPosition.z);
					}
				}
			}
			// Whichever label was picked, text2 or text3, ends at y = -10000.
			text2.transform.localPosition = new UnityEngine.Vector3(text2.transform.localPosition.x, (float) -10000, text2.transform.localPosition.z);
		}
	}
}
