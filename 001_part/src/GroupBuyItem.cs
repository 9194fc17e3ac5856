/*
 * Holds one list entry's hero record; GroupBuy_Button reads HeroItemInfo from the GroupBuyItem on
 * its parent.
 */
using UnityEngine;

public class GroupBuyItem : MonoBehaviour
{
	public haxe.lang.DynamicObject HeroItemInfo;

	public GroupBuyItem()
	{
	}
}
