/*
 * Checks that every form of query the game builds against rr.db returns at least one row. ReadEach
 * opens the database once and sends each query through Sql_SH_read, wrapped as the EventParam of
 * an event object. The rows come back as the EventParam of the result. Any query that reads
 * nothing is collected, so one failure names every empty query at once.
 */
using System.Collections.Generic;
using haxe.lang;
using Xunit;

/// <summary>The game's data from rr.db, read through Sql_SH_Read_Write as the code reads it.</summary>
public class DataTests
{
	/// <summary>One query of each job that reads rr.db, in the form the code builds it.</summary>
	static readonly string[] Queries =
	{
		"SELECT * FROM `sh_createrolestring` WHERE `id`='c1' OR `id`='c3' ORDER BY `id`;",
		"SELECT * FROM sh_configvalue", "SELECT * FROM sh_opentaskconfig ", "SELECT * FROM sh_menu", "SELECT * FROM sh_post",
		"SELECT * FROM sh_vip", "SELECT * FROM sh_activityconfig", "SELECT * FROM sh_guidconfig",
		"SELECT * FROM sh_soulsample WHERE id IN('XUANWU','ZHUQUE','BAIHU','QINGLONG','YANDI')",
		"SELECT * FROM sh_herosample WHERE id IN('hero101')", "SELECT * FROM sh_growvalue WHERE level = 1",
		"SELECT exp FROM sh_playerlevelexp WHERE level = 1", "SELECT * FROM sh_stageconfig WHERE areaId =1",
		"SELECT * FROM sh_pointconfig WHERE owner IN('guanqia:1')", "SELECT * FROM sh_mainpormotconfig",
		"SELECT * FROM sh_itemsample WHERE id IN('it:tongqian')", "SELECT * FROM sh_equipsample WHERE id IN('it:eq101')",
		"SELECT ownerSuit,srcCount,srcSampleId,descSampleId,consumeMaterial,consumeScrollSampleId FROM sh_suitcompose ",
		"SELECT id,name,des,quality,suitItems FROM sh_suitpropery ", "SELECT * FROM sh_skillconfig WHERE id IN('N101')",
		"SELECT * FROM sh_gemsample WHERE id IN('baoshi:101')", "SELECT * FROM sh_tattoosample WHERE id IN('ws:101')",
		"SELECT * FROM sh_roulettesample WHERE id IN('roulette:1')",
		"SELECT b.*,a.points,a.point_type FROM sh_tattooshopsample a,sh_tattoosample b WHERE a.level<=1 and a.tattooSampleId=b.id",
		"SELECT * FROM sh_storyconfig WHERE id = 'story:1'", "SELECT * FROM sh_enemygroup WHERE id = 'eg:1'",
		"SELECT * FROM sh_enemy WHERE id IN('en:1')",
		"SELECT a.id , a.range, b.hurtUrl, b.spellUrl,b.fxSkillName from sh_fxconfig a , sh_skillconfig b where a.id = b.spellUrl and b.id in(select skill from sh_enemy where normal in('N301'))",
		"SELECT * FROM sh_rewardconfig WHERE id IN('rw:s1e')", "SELECT *,count(DISTINCT(dropId)) FROM sh_mopupconfig WHERE level='EASY' GROUP BY dropId",
		"SELECT * FROM sh_taskconfig WHERE id IN('tasktrunk:10')", "SELECT * FROM sh_taskloopconfig WHERE id IN('taskbaihuan:1')",
		"SELECT * FROM sh_breakformationtaskconfig WHERE id IN('taskbreak:1')", "SELECT * FROM sh_industrysample WHERE id IN('ind:1')",
		"SELECT * FROM sh_slavelogpost", "SELECT * FROM sh_gangsoulsample WHERE id IN('gs:1')",
		"SELECT * FROM sh_suppressstage WHERE areaId = 1", "SELECT * FROM sh_suppresspoint WHERE owner = 'zy:1'",
		"SELECT * FROM sh_guessnumsample ", "SELECT * from sh_questionsample where id in( 'q:1')",
		"SELECT * FROM sh_activitysample WHERE id IN('as:1')", "SELECT * FROM sh_knightsample WHERE id IN('kn:1')",
		"SELECT * FROM sh_drugheartsample WHERE id =0", "SELECT * FROM sh_drugsoulsample WHERE id IN('1:0')",
		"SELECT * FROM sh_drugsample WHERE id IN('it:1001')", "SELECT * FROM sh_trusteeshipconfig WHERE id IN(1)",
	};

	[Fact]
	public void EachJobsQueryReadsRows()
	{
		// Fresh.Run loads a new copy of the game assemblies, so the static state of
		// Sql_SH_Read_Write starts unset for this run.
		Fresh.Run(ReadEach);
	}

	static void ReadEach(Play play)
	{
		// The database has to be opened before any Sql_SH_read call; the reads below depend on it.
		Sql_SH_Read_Write.init("rr.db");
		// Empty queries are collected rather than asserted one by one, so a single run reports
		// them all.
		var empty = new List<string>();
		// The strings keep the spacing and quoting the code builds, trailing spaces included, so
		// each one runs as the game runs it.
		foreach (string sql in Queries)
		{
			// The result's EventParam is cast to a HaxeArray of rows; anything else throws and
			// fails the test, which is different from an empty result.
			var rows = (HaxeArray<DynamicObject>)Reflect.field(Sql_SH_Read_Write.Sql_SH_read(Town.Obj("EventParam", sql)), "EventParam");
			// Zero rows counts as a failure; for the GROUP BY query, one row means at least one
			// drop group.
			if (rows.length == 0)
				empty.Add(sql);
		}
		// On failure, the message lists every query that came back empty.
		Assert.Empty(empty);
	}
}
