public enum Locations {LeftTop,CenterTop,RightTop,LeftCenter,Center,RightCenter,LeftBottom,CenterBottom,RightBottom};
public enum ColorTextAlignType {LeftTop,CenterTop,RightTop,LeftCenter,Center,RightCenter,LeftBottom,CenterBottom,RightBottom};
public enum FontStyles{YH,Blue }; //The styles of the fonts
public enum EffectType{GlowEffect,None};//The style of the effect of the font
public enum LinkedFontStyles{YH,Blue}; 

/// <summary>
/// WIN_NUM is last in each menu enum so its value equals the count of windows.
/// </summary>
public enum Menu_Down {WIN_GameLevelsReward,WIN_OnLinePackage,WIN_SignActivity,WIN_ServicePacks,WIN_DiscountStores,WIN_LimitActivity,WIN_Maze,WIN_NUM}
//下方菜单
public enum Menu_H{WIN_Sweep,WIN_GameLevels,WIN_NUM} 
//横屏左侧菜单
public enum Menu_UP {WIN_Market,WIN_MoneyTree,WIN_Activity,WIN_Daily,WIN_Grouppurchase,WIN_Zodia,WIN_Putdown,WIN_Grip,WIN_SoulChange,WIN_NUM}
public enum Menu_V{WIN_Tattoo,WIN_Ranking,WIN_Tong,WIN_HangUp,WIN_Strengthen,WIN_Bag,WIN_FireFighting,WIN_BlackShop,WIN_BattleArray,WIN_GatherHero,WIN_PeopleProperty,WIN_GemPanel,WIN_Sobriquet,WIN_Tianming,WIN_NUM}//横屏右侧菜单

public enum ESoundAndMusic
{
	Scence_1,
	Scence_2,
	Scence_3,
	Fight
}

/// <summary>
/// Kinds of tokens found when laying out rich text.
/// </summary>
public enum Tag
{
	Create, //Creat the font's prefab
	CreateNewLine,//Create new line
	Skip,//跳过标签符号 <>
	Bmp,//Pictures
	None
}
/// <summary>
/// php_event is posted once the socket connects.
/// </summary>
public enum Acess{php_event,all_event}
public enum Bmp{Vip,Face}
