using UnityEngine;
using Xunit;
using static Town;

/// <summary>Gathering heroes, group buy, viewing another player, titles and the soul window.</summary>
public class HeroJobsTests
{
	[Fact]
	public void BuyingAChapterHeroOnTheGatherPageMakesItOwned()
	{
		Fresh.Run(Gather);
	}

	static void Gather(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_GatherHero");
		play.Until(() => seen.Params("on_GatherHero_info", "Init").Count == 1, "the chapter's heroes");
		// hero201 (gatherPoint chapter 1) is in 2_4's list, not bought: for sale (-1).
		object hero = Field(seen.Param("on_GatherHero_info", "Init"), "HeroInfo", 0);
		Assert.Equal("hero201", Reflect.field(hero, "SampleId"));
		Assert.Equal(-1, Int(hero, "HeroStatus"));
		// GatherHero_Click_SkillExplain's list: the seven gather skills, by fxSkillName (effect1's, then effect2's: A:zhongdu last).
		Post("GatherHero", "UISkillDes", "Show");
		object skills = seen.Param("on_event_out", From("HxSkillDes", "Init"));
		Assert.Equal(new object[] { 7, "Skill 22", "Target 22", "Skill text 22" }, new object[] { ((Array)skills).length, Field(skills, 6, "Name"), Field(skills, 6, "Target"), Field(skills, 6, "Effect") });
		// GatherHero_Button_HeroStatus, then the buy window's GatherBuyHero_Button_Comfirm.
		Post("GatherHero", "UIGatherHero", "Buy", Obj("SampleId", "hero201", "CurrentPage", "1"));
		Post("GatherHero", "UIBuyWindow", "BuyWindow", Obj("SampleId", "hero201", "UseGold", false));
		play.Answered("13_1");
		play.Until(() => seen.Params("on_GatherHero_info", "Init").Count == 2, "the chapter again");
		hero = Field(seen.Param("on_GatherHero_info", "Init"), "HeroInfo", 0);
		Assert.Equal(0, Int(hero, "HeroStatus"));
	}

	[Fact]
	public void BackOnTheFirstPageTheChapterTabsThatTheSecondWidenedTakeTheirOwnWidthAgain()
	{
		Fresh.Run(ChapterTabs);
	}

	static void ChapterTabs(Play play)
	{
		// The gather page's chapter tabs as its prefab has them: seven labels 82 pixels wide, their backgrounds, two atlases.
		var window = new GameObject("GatherHero");
		window.active = false;
		var gather = (GatherHero)window.AddComponent(typeof(GatherHero));
		var tabs = (GatherHero_Chapter)window.AddComponent(typeof(GatherHero_Chapter));
		tabs.GatherHeroTrans = window.transform;
		var atlas = new Material((Shader)null) { mainTexture = new Texture2D() };
		tabs.ChapterNameMaterials = new[] { atlas, atlas };
		tabs.ChapterGameObject = new GameObject[7];
		tabs.ChapterBackGround = new GameObject[7];
		for (int i = 0; i < 7; i++)
		{
			tabs.ChapterGameObject[i] = new GameObject("Chapter" + i);
			((The_2D_Tile_Sprite_MeshUV)tabs.ChapterGameObject[i].AddComponent(typeof(The_2D_Tile_Sprite_MeshUV))).SpriteWidth = 82;
			tabs.ChapterGameObject[i].AddComponent(typeof(MeshRenderer));
			tabs.ChapterGameObject[i].AddComponent(typeof(MeshFilter));
			tabs.ChapterBackGround[i] = new GameObject("ChapterBg" + i);
		}
		window.active = true;
		// Chapters up to 12 open: chapter 10 (the second page's fourth tab), then chapter 1 on the first page.
		gather.MaxChapterNum = 12;
		tabs.getChapterNum(10);
		tabs.changeChapterShowStates(1);
		Assert.Equal(82f, ((The_2D_Tile_Sprite_MeshUV)tabs.ChapterGameObject[3].GetComponent(typeof(The_2D_Tile_Sprite_MeshUV))).SpriteWidth);
	}

	[Fact]
	public void BuyingAGroupBuyHeroTakesTheGoldAndListsTheOffersAgain()
	{
		Fresh.Run(GroupBuy);
	}

	static void GroupBuy(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/Up/Game_menu_up_Grouppurchase");
		play.Until(() => seen.Params("on_HxGroupBuyInit", "HeroInit").Count == 1, "the offered heroes");
		// 88_5: hero201, wanted by one player of the three it needs.
		object offer = Field(seen.Param("on_HxGroupBuyInit", "HeroInit"), "HeroList", 0);
		Assert.Equal("hero201", Reflect.field(offer, "SampleId"));
		Assert.Equal("1/3", Reflect.field(offer, "Progress"));
		// GroupBuyHero_Button's buy.
		Post("GroupBuy", "UIGroupBuy", "Buy", Obj("SampleId", "hero201", "CurPage", 1));
		play.Answered("88_1");
		play.Until(() => seen.Params("on_HxGroupBuyInit", "HeroInit").Count == 2, "the offers again");
		Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(121)));
		Assert.Equal(990, Int(seen.Param("top_info_main_role_info_come"), "Gold"));
	}

	[Fact]
	public void ViewingAnotherPlayerShowsTheHeroesTheServerSends()
	{
		Fresh.Run(View);
	}

	static void View(Play play)
	{
		Seen seen = Town(play);
		// Game_Container_Down's "view equipment" on the popup of a player from the ranking (window 18).
		Post("GameContainer", "UIGameContainer", "ViewEquip", Obj("Name", "Player 2", "WindId", 18));
		play.Answered("4_6");
		play.Until(() => seen.Params("on_HxCheckEquipAceept", "PropertyInit").Count > 0, "the other player's hero");
		object hero = seen.Param("on_HxCheckEquipAceept", "PropertyInit");
		Assert.Equal("Player 2", Reflect.field(hero, "NickName"));
		Assert.Equal(new[] { 30, 20, 300, 120 }, Ints(hero, "Attack", "Armor", "Health", "Strength"));
		Assert.Contains(play.Served, l => l.Contains("\"Code\": \"4_6\"") && l.Contains("\"name\":\"Player 2\""));
	}

	[Fact]
	public void ActivatingATitleMakesItCurrentAndAddsItsBonus()
	{
		Fresh.Run(Title);
	}

	static void Title(Play play)
	{
		Seen seen = Town(play);
		// The hero window's title list button (People_property_Title_List_Click_Event) for titles.
		Post("Menu", "UIMenuNickName", "Show");
		play.Answered("56_2");
		play.Until(() => seen.Params("on_HxSobriquet_Init", "Init").Count > 0, "the titles");
		// kn:1 is open with 500 exp (level 2 from 400); kn:2 is closed, its level 20 still to reach.
		var titles = (Array)seen.Param("on_HxSobriquet_Init", "Init");
		Assert.Equal(new[] { 1, 2 }, Ints(titles[0], "State", "Level"));
		Assert.Equal(new[] { 0, 1 }, Ints(titles[1], "State", "Level"));
		Assert.Contains("【1/20】", (string)Reflect.field(titles[1], "Conditions"));
		// Sobriquet_Button's "Active" for the chosen title.
		seen.Clear("top_info_main_role_info_come");
		Post("Sobriquet", "UISobriquet", "Active", "kn:1");
		play.Answered("56_1");
		play.Until(() => seen.Has("top_info_main_role_info_come"), "the top bar with the title's bonus");
		Assert.Equal(2, Int(seen.Param("on_HxSobriquet_Init", "Init"), 0, "State"));
		// Level 2 of kn:1 gives health 2: the role's 216 becomes 218.
		Assert.Equal(218, Int(seen.Params("top_info_main_role_info_come")[0], "MaxHp"));
	}

	[Fact]
	public void ASoulWithUnmetConditionsShowsTheProgressAndNoSwitch()
	{
		Fresh.Run(Soul);
	}

	static void Soul(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/Up/Game_menu_up_SoulChange");
		play.Until(() => seen.Params("On_HxSoulChangeInit", "Init").Count > 0, "the soul window");
		Assert.Equal(0, Int(seen.Param("On_HxSoulChangeInit", "Init"), "Index"));
		// The server's answer to a look at ZHUQUE that the role does not meet: level 1 of 20, quality 2 of 2.
		Reply("54_1", "{\"code\":-1,\"content\":{\"souldId\":\"ZHUQUE\",\"souls\":{\"LEVEL\":1,\"ROLE_QUALITY\":2}}}");
		play.Until(() => seen.Params("On_HxSoulChangeInit", "Init").Count > 1, "the soul window again");
		object soul = seen.Param("On_HxSoulChangeInit", "Init");
		Assert.Equal(2, Int(soul, "Index"));
		Assert.False((bool)Reflect.field(soul, "BtnShow"));
		string condition = (string)Reflect.field(soul, "Condition");
		Assert.Contains(HxChat.GRAY + HxTEXT.OneString(787).Replace("X", "20") + "(1/20)", condition);
		Assert.Contains(HxChat.GREEN + HxTEXT.OneString(768).Replace("X", "2") + HxTEXT.OneString(789), condition);
	}

	[Fact]
	public void FailedHeroRepliesGiveTheirNotices()
	{
		Fresh.Run(Failures);
	}

	static void Failures(Play play)
	{
		Seen seen = Town(play);
		// Group buy: not enough gold (-2); a strengthening fight refused (-6); titles: activation refused
		// (-1), upgrade without exp (-4).
		Reply("88_1", "{\"code\":-2}");
		Reply("13_3", "{\"code\":-6}");
		Reply("56_1", "{\"code\":-1}");
		Reply("56_4", "{\"code\":-4}");
		play.Until(() => seen.Tips.Count >= 4, "four notices");
		foreach (int text in new[] { 295, 513, 773, 812 })
			Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(text)));
	}

	[Fact]
	public void AFastSwipeUpTheScreenOnAHeroHeadOfAListPagedDownwardsTurnsToTheNextPage()
	{
		Fresh.Run(SwipeUp);
	}

	static void SwipeUp(Play play)
	{
		var seen = new Seen("drag_opt_change_page");
		// A hero head of the gather-hero lineup (Set_Page_Info's Button_Move) in a list paged along y.
		var head = new GameObject("Head");
		head.AddComponent(typeof(GuiButton));
		var move = (Button_Move)head.AddComponent(typeof(Button_Move));
		move.MoveDirection = "Y";
		move.BtnCanDrag = false;
		move.MsgReceivePageName = "Heroes";
		float time = Time.time;
		play.Until(() => Time.time > time, "the head's Start");
		StandInHost.MousePosition = new Vector3(100, 100, 0);
		move.on_press();
		time = Time.time;
		play.Until(() => Time.time > time, "a frame of the press");
		// 100 pixels up the screen in a frame, x unchanged: the 2D world's y falls, which Page_Drag_H takes as "Left", the next page.
		StandInHost.MousePosition = new Vector3(100, 200, 0);
		move.on_release();
		Assert.Equal("Left", Reflect.field(seen.Param("drag_opt_change_page"), "DragDir"));
	}

	static Seen Town(Play play)
	{
		return Enter(play, "on_HxGroupBuyInit", "on_HxCheckEquipAceept", "on_HxSobriquet_Init", "On_HxSoulChangeInit", "on_GatherHero_info", "on_event_out", "top_info_main_role_info_come", "system_tip_show_text");
	}
}
