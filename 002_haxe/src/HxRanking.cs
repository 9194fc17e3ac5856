/*
 * Drives a ranking window through the haxe.lang dynamic runtime. It requests one of eight ranking
 * lists by tag, turns each reply into display tables, and forwards UI actions to a root object.
 * UICreated sets Tag to Level, marks Show, and calls SendCode, which maps the tag to a message
 * code and sends it. CodeReceive stores the reply rows in Content, runs the Get...Sample builder
 * named by the reply's Tag, and pushes the result to root through RankOut; while Show is set it
 * also releases the loading mark and emits a Show event once. init must fill Camps and CampsColor
 * before any builder runs, because the builders index those arrays by camp code.
 */
using System;

using haxe.lang;

using UnityEngine;


/// <summary>
/// Ranking controller reached through instance(); the __hx_ overrides at the end let the dynamic
/// runtime read, write and call its members by field-name hash.
/// </summary>
public class HxRanking : haxe.lang.HxObject
{
	/// <summary>
	/// Full construction path: runs __hx_ctor, so Show starts false and Tag starts as Level. init
	/// is not called here, so Camps and CampsColor stay null until something calls it.
	/// </summary>
	public HxRanking() : base(default(haxe.lang.EmptyObject))
	{
		unchecked
		{
			HxRanking.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Bare constructor that skips __hx_ctor, leaving Show false and Tag null; __hx_createEmpty
	/// uses it.
	/// </summary>
	public HxRanking(haxe.lang.EmptyObject empty) : base(empty)
	{
	}
	
	
	/// <summary>
	/// Sets the starting state for every full construction: no first display is pending, and the
	/// selected list is Level, the same fallback that SendCode and UICreated use.
	/// </summary>
	public static void  __hx_ctor(HxRanking __temp_me225)
	{
		unchecked
		{
			__temp_me225.Show = false;
			__temp_me225.Tag = "Level";
		}
	}
	
	
	/// <summary>
	/// Returns an instance with no field defaults applied, for runtime code that fills the fields
	/// itself.
	/// </summary>
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new HxRanking(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// Builds an instance the same way as the parameterless constructor; the contents of arr do not
	/// affect the result.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxRanking();
		}
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object on every later
	/// call, keeping it in the static field rank.
	/// </summary>
	public static HxRanking instance()
	{
		unchecked
		{
			if (HxRanking.rank == null)
			{
				HxRanking.rank = new HxRanking();
			}
			return HxRanking.rank;
		}
	}
	
	
	/// <summary>
	/// Backing store for instance(); null until the first call.
	/// </summary>
	public static HxRanking rank;
	
	/// <summary>
	/// True from UICreated until the first handled reply in CodeReceive; it gates the one-time
	/// loading release and the Show event.
	/// </summary>
	public bool Show;
	
	/// <summary>
	/// Row objects from the latest reply, in reply order; builders read fields by name from each
	/// row and Search matches against them, so a row's zero-based index plus one becomes the Rank
	/// value in a sample.
	/// </summary>
	public Array Content;
	
	/// <summary>
	/// Currently selected list name; SendCode sends a request only when it is Level, Gather, Hero,
	/// Press, Pk, Thegang, Putdown or War.
	/// </summary>
	public string Tag;
	
	/// <summary>
	/// Color names per camp code, indexed 0 to 2 as filled by init.
	/// </summary>
	public Array<object> CampsColor;
	
	/// <summary>
	/// Display names per camp code, indexed 0 to 2 as filled by init; index 0 comes from a text
	/// table entry and indexes 1 and 2 come from HxConstant.Camp.
	/// </summary>
	public Array<object> Camps;
	
	/// <summary>
	/// Receiver of outgoing events; RankOut calls its event_out member dynamically, so it must be
	/// set through the field setters before any ranking data arrives.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Handles a ranking reply. The rows sit two levels deep, under _v.content.content, and the
	/// reply's own Tag chooses which builder shapes them. Each matched tag sends the builder's
	/// result to root with mark 1 (Init) through RankOut.
	/// </summary>
	public virtual void  CodeReceive(object _v)
	{
		unchecked
		{
			// Content is replaced before the tag check, so even a reply with an unknown tag
			// overwrites the stored rows that Search later uses.
			this.Content = ((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "content", 427265337, true)) );
			// Dispatch reads the Tag field of the reply rather than this.Tag, so the table built
			// follows the response.
			object __temp_switcher227 = haxe.lang.Runtime.getField(_v, "Tag", 4198970, true);
			{
				if (((bool) (haxe.lang.Runtime.eq(__temp_switcher227, "Level")) ))
				{
					this.RankOut(new haxe.lang.Null<int>(1, true), this.GetLevelSample());
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher227, "Gather")) ))
				{
					this.RankOut(new haxe.lang.Null<int>(1, true), this.GetGatherSample());
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher227, "Hero")) ))
				{
					this.RankOut(new haxe.lang.Null<int>(1, true), this.GetHeroSample());
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher227, "Press")) ))
				{
					this.RankOut(new haxe.lang.Null<int>(1, true), this.GetPressSample());
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher227, "Pk")) ))
				{
					this.RankOut(new haxe.lang.Null<int>(1, true), this.GetPkSample());
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher227, "Thegang")) ))
				{
					this.RankOut(new haxe.lang.Null<int>(1, true), this.GetThegangSample());
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher227, "Putdown")) ))
				{
					this.RankOut(new haxe.lang.Null<int>(1, true), this.GetPutdownSample());
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher227, "War")) ))
				{
					this.RankOut(new haxe.lang.Null<int>(1, true), this.GetWarSample());
				}
				else
				{
					// Unknown tag: nothing is sent to root, and the Show branch below is skipped,
					// so HxLoading.Release is not reached for this reply.
					return ;
				}
			}
			// On the first handled reply after UICreated, the loading mark is released and a Show
			// event (mark 3) follows the Init event. Clearing Show means later list switches send
			// Init only.
			if (((bool) (this.Show) ))
			{
				HxLoading.Release(HxLoading.Ranking, default(haxe.lang.Null<bool>));
				this.RankOut(new haxe.lang.Null<int>(3, true), default(object));
				this.Show = false;
			}
		}
	}
	
	
	/// <summary>
	/// Builds the War table. The result object holds rank fixed at 0, Rank as the player's 1-based
	/// position when found, Select naming the list, RankingArray and ColorArray. RankingArray
	/// starts with a five-label header row from HxTEXT. Each data row has six values, the last
	/// being the row's id, so data rows carry one more value than the header. ColorArray starts
	/// with an empty row so that color row n lines up with content row n.
	/// </summary>
	public virtual object GetWarSample()
	{
		unchecked
		{
			// Empty dynamic object; its fields are added by name below.
			object SampleHash = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string user = HxRoleUser.instance().userId;
			Array NewContent = new Array<object>(new object[]{});
			Array NewColor = new Array<object>(new object[]{});
			haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{HxTEXT.OneString(183), HxTEXT.OneString(184), HxTEXT.OneString(185), HxTEXT.OneString(186), HxTEXT.OneString(198)})}));
			// This empty color row pairs with the header row so that both arrays keep the same
			// indexes.
			haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{})}));
			haxe.lang.Runtime.setField(SampleHash, "rank", 1269058988, 0);
			{
				object __temp_iterator228 = ((object) (( (Array) (this.Content) )) );
				// Length is read once before looping. Rows are appended in Content order, so table
				// row i+1 holds Content[i] because the header occupies row 0.
				for (int _g = 0, _g1 = ((int) (haxe.lang.Runtime.getField_f(__temp_iterator228, "length", 520590566, true)) ); (_g < _g1); )
				{
					int i = _g++;
					object _counter44 = ( (Array) (__temp_iterator228) )[i];
					// Columns: rank, player name, camp name looked up from campcode through Camps,
					// level, winning streak, and player id.
					haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{haxe.lang.Runtime.getField(_counter44, "rank", 1269058988, true), haxe.lang.Runtime.getField(_counter44, "playername", 1088954924, true), getCamp(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter44, "campcode", 867180334, true))), haxe.lang.Runtime.getField(_counter44, "level", 1919096196, true), haxe.lang.Runtime.getField(_counter44, "winningStreak", 2099597294, true), haxe.lang.Runtime.getField(_counter44, "playerid", 1213440380, true)})}));
					// Both the name and camp columns take the camp's color; the other four columns
					// stay White.
					haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{"White", getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter44, "campcode", 867180334, true))), getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter44, "campcode", 867180334, true))), "White", "White", "White"})}));
					// Inside the loop, Rank is set from the row's own rank field when the row's
					// playerid equals the current user's id.
					if (((bool) (haxe.lang.Runtime.eq(user, haxe.lang.Runtime.getField(_counter44, "playerid", 1213440380, true))) ))
					{
						haxe.lang.Runtime.setField(SampleHash, "Rank", 914192844, haxe.lang.Runtime.getField(_counter44, "rank", 1269058988, true));
					}
				}
			}
			// GetArrayIndex is checked against -1 for "not found". When the user is found, Rank
			// becomes the position plus one; for example, the user at index 4 gets Rank 5, which
			// replaces any value the loop stored.
			int RankID = HxArraySort.GetArrayIndex(this.Content, user, "playerid");
			//  title for my rank
			if (((int) (RankID) != - 1 ))
			{
				haxe.lang.Runtime.setField(SampleHash, "Rank", 914192844, RankID + 1);
			}
			// Select records which list built this sample, matching the tag that CodeReceive
			// dispatched on.
			haxe.lang.Runtime.setField(SampleHash, "Select", 516394780, "War");
			haxe.lang.Runtime.setField(SampleHash, "RankingArray", 1776747299, NewContent);
			haxe.lang.Runtime.setField(SampleHash, "ColorArray", 1085049174, NewColor);
			return SampleHash;
		}
	}
	
	
	/// <summary>
	/// Builds the Putdown table with the same result layout as GetWarSample. Rows use the ranking,
	/// name, camp and id fields instead, and the user is matched against the id field.
	/// </summary>
	public virtual object GetPutdownSample()
	{
		unchecked
		{
			object SampleHash = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string user = HxRoleUser.instance().userId;
			Array NewContent = new Array<object>(new object[]{});
			Array NewColor = new Array<object>(new object[]{});
			haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{HxTEXT.OneString(183), HxTEXT.OneString(184), HxTEXT.OneString(185), HxTEXT.OneString(186), HxTEXT.OneString(197)})}));
			haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{})}));
			haxe.lang.Runtime.setField(SampleHash, "rank", 1269058988, 0);
			{
				object __temp_iterator230 = ((object) (( (Array) (this.Content) )) );
				for (int _g = 0, _g1 = ((int) (haxe.lang.Runtime.getField_f(__temp_iterator230, "length", 520590566, true)) ); (_g < _g1); )
				{
					int i = _g++;
					object _counter45 = ( (Array) (__temp_iterator230) )[i];
					string xx = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(haxe.lang.Runtime.callField(haxe.lang.Runtime.getField(_counter45, "maxPointId", 994451975, true), "split", 24046298, new Array<object>(new object[]{":"})), "__get", 1915412854, new Array<object>(new object[]{1})));
					// Columns: ranking, name, camp name from camp through Camps, level,
					// maxProgress, and id.
					haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{haxe.lang.Runtime.getField(_counter45, "ranking", 1783272118, true), haxe.lang.Runtime.getField(_counter45, "name", 1224700491, true), getCamp(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter45, "camp", 1102715265, true))), haxe.lang.Runtime.getField(_counter45, "level", 1919096196, true), haxe.lang.Runtime.getField(_counter45, "maxProgress", 2079392369, true), haxe.lang.Runtime.getField(_counter45, "id", 23515, true)})}));
					haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{"White", getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter45, "camp", 1102715265, true))), getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter45, "camp", 1102715265, true))), "White", "White", "White"})}));
				}
			}
			// Rank is the position plus one when the user's id appears in Content's id field;
			// otherwise Rank stays unset and only rank 0 is present.
			int RankID = HxArraySort.GetArrayIndex(this.Content, user, "id");
			//  title for my rank
			if (((int) (RankID) != - 1 ))
			{
				haxe.lang.Runtime.setField(SampleHash, "Rank", 914192844, RankID + 1);
			}
			haxe.lang.Runtime.setField(SampleHash, "Select", 516394780, "Putdown");
			haxe.lang.Runtime.setField(SampleHash, "RankingArray", 1776747299, NewContent);
			haxe.lang.Runtime.setField(SampleHash, "ColorArray", 1085049174, NewColor);
			return SampleHash;
		}
	}
	
	
	/// <summary>
	/// Builds the gang table. Rows describe gangs rather than players, so the player's own gang id
	/// from HxRoleUser.getgangId is what locates Rank.
	/// </summary>
	public virtual object GetThegangSample()
	{
		unchecked
		{
			object SampleHash = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string user = HxRoleUser.instance().nickName;
			Array NewContent = new Array<object>(new object[]{});
			Array NewColor = new Array<object>(new object[]{});
			haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{HxTEXT.OneString(183), HxTEXT.OneString(193), HxTEXT.OneString(194), HxTEXT.OneString(195), HxTEXT.OneString(196)})}));
			haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{})}));
			haxe.lang.Runtime.setField(SampleHash, "rank", 1269058988, 0);
			{
				object __temp_iterator232 = ((object) (( (Array) (this.Content) )) );
				for (int _g = 0, _g1 = ((int) (haxe.lang.Runtime.getField_f(__temp_iterator232, "length", 520590566, true)) ); (_g < _g1); )
				{
					int i = _g++;
					object _counter46 = ( (Array) (__temp_iterator232) )[i];
					// Columns: rank, gang name, master name, gang level, members as current/total
					// text, and gang id; for example, 12 current and 30 total give "12/30".
					haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{haxe.lang.Runtime.getField(_counter46, "rank", 1269058988, true), haxe.lang.Runtime.getField(_counter46, "gangName", 1112406206, true), haxe.lang.Runtime.getField(_counter46, "masterName", 270735373, true), haxe.lang.Runtime.getField(_counter46, "gangLevel", 499790769, true), haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(((object) (Std.@string(haxe.lang.Runtime.getField(_counter46, "currentMemberSize", 1925277140, true))) ), "/"), ((object) (Std.@string(haxe.lang.Runtime.getField(_counter46, "totalMemberSize", 1610553631, true))) )), haxe.lang.Runtime.getField(_counter46, "gangId", 1369722766, true)})}));
					// Only the master-name column is colored, using the gang's campId; the other
					// columns stay White.
					haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{"White", "White", getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter46, "campId", 932477884, true))), "White", "White", "White"})}));
				}
			}
			object myGangId = HxRoleUser.instance().getgangId();
			// Matching compares the player's gang id against each row's gangId, so a player with
			// no matching gang leaves Rank unset.
			int RankID = HxArraySort.GetArrayIndex(this.Content, myGangId, "gangId");
			//  title for my rank
			if (((int) (RankID) != - 1 ))
			{
				haxe.lang.Runtime.setField(SampleHash, "Rank", 914192844, RankID + 1);
			}
			haxe.lang.Runtime.setField(SampleHash, "Select", 516394780, "Thegang");
			haxe.lang.Runtime.setField(SampleHash, "RankingArray", 1776747299, NewContent);
			haxe.lang.Runtime.setField(SampleHash, "ColorArray", 1085049174, NewColor);
			return SampleHash;
		}
	}
	
	
	/// <summary>
	/// Builds the Pk table with the same layout as GetWarSample. The camp column uses the row's
	/// campname text directly, while colors still come from campcode through CampsColor.
	/// </summary>
	public virtual object GetPkSample()
	{
		unchecked
		{
			object SampleHash = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string user = HxRoleUser.instance().userId;
			Array NewContent = new Array<object>(new object[]{});
			Array NewColor = new Array<object>(new object[]{});
			haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{HxTEXT.OneString(183), HxTEXT.OneString(184), HxTEXT.OneString(185), HxTEXT.OneString(186), HxTEXT.OneString(192)})}));
			haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{})}));
			haxe.lang.Runtime.setField(SampleHash, "rank", 1269058988, 0);
			{
				object __temp_iterator234 = ((object) (( (Array) (this.Content) )) );
				for (int _g = 0, _g1 = ((int) (haxe.lang.Runtime.getField_f(__temp_iterator234, "length", 520590566, true)) ); (_g < _g1); )
				{
					int i = _g++;
					object _counter47 = ( (Array) (__temp_iterator234) )[i];
					// Columns: rank, player name, camp name, level, strength, and player id.
					haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{haxe.lang.Runtime.getField(_counter47, "rank", 1269058988, true), haxe.lang.Runtime.getField(_counter47, "playername", 1088954924, true), haxe.lang.Runtime.getField(_counter47, "campname", 988471372, true), haxe.lang.Runtime.getField(_counter47, "level", 1919096196, true), haxe.lang.Runtime.getField(_counter47, "strength", 244241025, true), haxe.lang.Runtime.getField(_counter47, "playerid", 1213440380, true)})}));
					haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{"White", getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter47, "campcode", 867180334, true))), getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter47, "campcode", 867180334, true))), "White", "White", "White"})}));
				}
			}
			int RankID = HxArraySort.GetArrayIndex(this.Content, user, "playerid");
			//  title for my rank
			if (((int) (RankID) != - 1 ))
			{
				haxe.lang.Runtime.setField(SampleHash, "Rank", 914192844, RankID + 1);
			}
			haxe.lang.Runtime.setField(SampleHash, "Select", 516394780, "Pk");
			haxe.lang.Runtime.setField(SampleHash, "RankingArray", 1776747299, NewContent);
			haxe.lang.Runtime.setField(SampleHash, "ColorArray", 1085049174, NewColor);
			return SampleHash;
		}
	}
	
	
	/// <summary>
	/// Builds the Press table with the same layout as GetWarSample, but the fourth and fifth
	/// columns hold stage and point names instead of numeric values.
	/// </summary>
	public virtual object GetPressSample()
	{
		unchecked
		{
			object SampleHash = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string user = HxRoleUser.instance().userId;
			Array NewContent = new Array<object>(new object[]{});
			Array NewColor = new Array<object>(new object[]{});
			haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{HxTEXT.OneString(183), HxTEXT.OneString(184), HxTEXT.OneString(185), HxTEXT.OneString(190), HxTEXT.OneString(191)})}));
			haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{})}));
			haxe.lang.Runtime.setField(SampleHash, "rank", 1269058988, 0);
			{
				object __temp_iterator236 = ((object) (( (Array) (this.Content) )) );
				for (int _g = 0, _g1 = ((int) (haxe.lang.Runtime.getField_f(__temp_iterator236, "length", 520590566, true)) ); (_g < _g1); )
				{
					int i = _g++;
					object _counter48 = ( (Array) (__temp_iterator236) )[i];
					// Columns: rank, player name, camp name, stage name, point name, and player
					// id.
					haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{haxe.lang.Runtime.getField(_counter48, "rank", 1269058988, true), haxe.lang.Runtime.getField(_counter48, "playername", 1088954924, true), haxe.lang.Runtime.getField(_counter48, "campname", 988471372, true), haxe.lang.Runtime.getField(_counter48, "stagename", 237638665, true), haxe.lang.Runtime.getField(_counter48, "pointname", 864521883, true), haxe.lang.Runtime.getField(_counter48, "playerid", 1213440380, true)})}));
					// Stage and point columns are Purple, while the name and camp columns use the
					// campcode color.
					haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{"White", getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter48, "campcode", 867180334, true))), getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter48, "campcode", 867180334, true))), "Purple", "Purple", "White"})}));
				}
			}
			int RankID = HxArraySort.GetArrayIndex(this.Content, user, "playerid");
			//  title for my rank
			if (((int) (RankID) != - 1 ))
			{
				haxe.lang.Runtime.setField(SampleHash, "Rank", 914192844, RankID + 1);
			}
			haxe.lang.Runtime.setField(SampleHash, "Select", 516394780, "Press");
			haxe.lang.Runtime.setField(SampleHash, "RankingArray", 1776747299, NewContent);
			haxe.lang.Runtime.setField(SampleHash, "ColorArray", 1085049174, NewColor);
			return SampleHash;
		}
	}
	
	
	/// <summary>
	/// Builds the Hero table with the same layout as GetWarSample. Each row is a hero, so the hero
	/// name comes second and its owner's name third.
	/// </summary>
	public virtual object GetHeroSample()
	{
		unchecked
		{
			object SampleHash = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string user = HxRoleUser.instance().userId;
			Array NewContent = new Array<object>(new object[]{});
			Array NewColor = new Array<object>(new object[]{});
			haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{HxTEXT.OneString(183), HxTEXT.OneString(188), HxTEXT.OneString(184), HxTEXT.OneString(186), HxTEXT.OneString(189)})}));
			haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{})}));
			haxe.lang.Runtime.setField(SampleHash, "rank", 1269058988, 0);
			{
				object __temp_iterator238 = ((object) (( (Array) (this.Content) )) );
				for (int _g = 0, _g1 = ((int) (haxe.lang.Runtime.getField_f(__temp_iterator238, "length", 520590566, true)) ); (_g < _g1); )
				{
					int i = _g++;
					object _counter49 = ( (Array) (__temp_iterator238) )[i];
					// Columns: rank, hero name, player name, level, totalQuality, and player id.
					haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{haxe.lang.Runtime.getField(_counter49, "rank", 1269058988, true), haxe.lang.Runtime.getField(_counter49, "heroname", 1805594437, true), haxe.lang.Runtime.getField(_counter49, "playername", 1088954924, true), haxe.lang.Runtime.getField(_counter49, "level", 1919096196, true), haxe.lang.Runtime.getField(_counter49, "totalQuality", 1833605467, true), haxe.lang.Runtime.getField(_counter49, "playerid", 1213440380, true)})}));
					// The hero name takes the color for its quality from
					// HxConstant.getEColorbyIndex, and the player-name column takes the campcode
					// color.
					haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{"White", HxConstant.getEColorbyIndex(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter49, "quality", 1145832639, true))), getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter49, "campcode", 867180334, true))), "White", "White", "White"})}));
				}
			}
			int RankID = HxArraySort.GetArrayIndex(this.Content, user, "playerid");
			//  title for my rank
			if (((int) (RankID) != - 1 ))
			{
				haxe.lang.Runtime.setField(SampleHash, "Rank", 914192844, RankID + 1);
			}
			haxe.lang.Runtime.setField(SampleHash, "Select", 516394780, "Hero");
			haxe.lang.Runtime.setField(SampleHash, "RankingArray", 1776747299, NewContent);
			haxe.lang.Runtime.setField(SampleHash, "ColorArray", 1085049174, NewColor);
			return SampleHash;
		}
	}
	
	
	/// <summary>
	/// Builds the Gather table with the same layout as GetWarSample; the score column is the row's
	/// juyivalue.
	/// </summary>
	public virtual object GetGatherSample()
	{
		unchecked
		{
			object SampleHash = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string user = HxRoleUser.instance().userId;
			Array NewContent = new Array<object>(new object[]{});
			Array NewColor = new Array<object>(new object[]{});
			haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{HxTEXT.OneString(183), HxTEXT.OneString(184), HxTEXT.OneString(185), HxTEXT.OneString(186), HxTEXT.OneString(187)})}));
			haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{})}));
			haxe.lang.Runtime.setField(SampleHash, "rank", 1269058988, 0);
			{
				object __temp_iterator240 = ((object) (( (Array) (this.Content) )) );
				for (int _g = 0, _g1 = ((int) (haxe.lang.Runtime.getField_f(__temp_iterator240, "length", 520590566, true)) ); (_g < _g1); )
				{
					int i = _g++;
					object _counter50 = ( (Array) (__temp_iterator240) )[i];
					// Columns: rank, player name, camp name, level, juyivalue, and player id.
					haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{haxe.lang.Runtime.getField(_counter50, "rank", 1269058988, true), haxe.lang.Runtime.getField(_counter50, "playername", 1088954924, true), haxe.lang.Runtime.getField(_counter50, "campname", 988471372, true), haxe.lang.Runtime.getField(_counter50, "level", 1919096196, true), haxe.lang.Runtime.getField(_counter50, "juyivalue", 1356473910, true), haxe.lang.Runtime.getField(_counter50, "playerid", 1213440380, true)})}));
					haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{"White", getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter50, "campcode", 867180334, true))), getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter50, "campcode", 867180334, true))), "White", "White", "White"})}));
				}
			}
			int RankID = HxArraySort.GetArrayIndex(this.Content, user, "playerid");
			//  title for my rank
			if (((int) (RankID) != - 1 ))
			{
				haxe.lang.Runtime.setField(SampleHash, "Rank", 914192844, RankID + 1);
			}
			haxe.lang.Runtime.setField(SampleHash, "Select", 516394780, "Gather");
			haxe.lang.Runtime.setField(SampleHash, "RankingArray", 1776747299, NewContent);
			haxe.lang.Runtime.setField(SampleHash, "ColorArray", 1085049174, NewColor);
			return SampleHash;
		}
	}
	
	
	/// <summary>
	/// Builds the Level table with the same layout as GetWarSample; the score column is the row's
	/// exp.
	/// </summary>
	public virtual object GetLevelSample()
	{
		unchecked
		{
			object SampleHash = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string user = HxRoleUser.instance().userId;
			Array NewContent = new Array<object>(new object[]{});
			Array NewColor = new Array<object>(new object[]{});
			haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{HxTEXT.OneString(183), HxTEXT.OneString(184), HxTEXT.OneString(185), HxTEXT.OneString(186), HxTEXT.OneString(46)})}));
			haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{})}));
			haxe.lang.Runtime.setField(SampleHash, "rank", 1269058988, 0);
			{
				object __temp_iterator242 = ((object) (( (Array) (this.Content) )) );
				for (int _g = 0, _g1 = ((int) (haxe.lang.Runtime.getField_f(__temp_iterator242, "length", 520590566, true)) ); (_g < _g1); )
				{
					int i = _g++;
					object _counter51 = ( (Array) (__temp_iterator242) )[i];
					// Columns: rank, player name, camp name, level, exp, and player id.
					haxe.lang.Runtime.callField(NewContent, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{haxe.lang.Runtime.getField(_counter51, "rank", 1269058988, true), haxe.lang.Runtime.getField(_counter51, "playername", 1088954924, true), haxe.lang.Runtime.getField(_counter51, "campname", 988471372, true), haxe.lang.Runtime.getField(_counter51, "level", 1919096196, true), haxe.lang.Runtime.getField(_counter51, "exp", 5049501, true), haxe.lang.Runtime.getField(_counter51, "playerid", 1213440380, true)})}));
					haxe.lang.Runtime.callField(NewColor, "push", 1247875546, new Array<object>(new object[]{new Array<object>(new object[]{"White", getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter51, "campcode", 867180334, true))), getCampColor(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_counter51, "campcode", 867180334, true))), "White", "White", "White"})}));
				}
			}
			int RankID = HxArraySort.GetArrayIndex(this.Content, user, "playerid");
			//  title for my rank
			if (((int) (RankID) != - 1 ))
			{
				haxe.lang.Runtime.setField(SampleHash, "Rank", 914192844, RankID + 1);
			}
			haxe.lang.Runtime.setField(SampleHash, "Select", 516394780, "Level");
			haxe.lang.Runtime.setField(SampleHash, "RankingArray", 1776747299, NewContent);
			haxe.lang.Runtime.setField(SampleHash, "ColorArray", 1085049174, NewColor);
			return SampleHash;
		}
	}
	
	
	/// <summary>
	/// Requests one ranking list by mapping the tag to its message code. A null tag falls back to
	/// Level, and an unrecognised tag returns without sending anything.
	/// </summary>
	public virtual void  SendCode(string mark)
	{
		unchecked
		{
			// The null check goes through the runtime's equality, so a null string compares equal
			// to the default object.
			if (((bool) (haxe.lang.Runtime.eq(mark, default(object))) ))
			{
				mark = "Level";
			}
			HxMessage message = new HxMessage();
			object __temp_switcher244 = mark;
			{
				if (((bool) (haxe.lang.Runtime.eq(__temp_switcher244, "Level")) ))
				{
					message.code = HxMessageCode.U_LEVEL_RANK;
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher244, "Gather")) ))
				{
					message.code = HxMessageCode.U_LEGEND_RANK;
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher244, "Hero")) ))
				{
					message.code = HxMessageCode.U_QUALITY_RANK;
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher244, "Press")) ))
				{
					message.code = HxMessageCode.U_TOLLGATE_RANK;
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher244, "Pk")) ))
				{
					message.code = HxMessageCode.U_RACE_RANK;
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher244, "Thegang")) ))
				{
					message.code = HxMessageCode.U_GANG_RANK;
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher244, "Putdown")) ))
				{
					message.code = HxMessageCode.U_SUPRESS_RANK;
				}
				else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher244, "War")) ))
				{
					message.code = HxMessageCode.D_Gordon_RANK;
				}
				else
				{
					return ;
				}
			}
			// Reached only when a code was assigned; the message's gcontent() result is what
			// HxMessageManager sends.
			HxMessageManager.instance().sendMessage(message.gcontent());
		}
	}
	
	
	/// <summary>
	/// Finds a name in the current list and sends the page that holds it. The first row picks the
	/// key column: playername for player lists, gangName for gang lists.
	/// </summary>
	public virtual void  Search(string key)
	{
		unchecked
		{
			int i = - 1;
			// Only the first row decides the column, so every row in Content is treated as having
			// that same shape.
			if (((bool) (global::Reflect.hasField(Content[0], "playername")) ))
			{
				i = HxArraySort.GetArrayIndex(this.Content, key, "playername");
			}
			else if (((bool) (global::Reflect.hasField(Content[0], "gangName")) ))
			{
				i = HxArraySort.GetArrayIndex(this.Content, key, "gangName");
			}
			//  目标不存在
			if (((int) (i) == - 1 ))
			{
				// No match, or a first row with neither field: shows text entry 182 and leaves the
				// view unchanged.
				HxMessageManager.Notice(HxTEXT.OneString(182), default(object));
				return ;
			}
			// Page number is floor(index / 10) + 1. For example, a match at index 23 gives
			// floor(2.3) = 2, so page 3 is sent with mark 2 (Search); indexes 0 to 9 give page 1.
			double num = (global::System.Math.Floor(i / (double) 10));
			this.RankOut(new haxe.lang.Null<int>(2, true), ((int) (num + 1) ));
		}
	}
	
	
	/// <summary>
	/// Maps a camp code to its color name through CampsColor; it needs init to have run and expects
	/// codes 0 to 2.
	/// </summary>
	public virtual string getCampColor(int camp)
	{
		unchecked
		{
			return haxe.lang.Runtime.toString(( (Array<object>) (this.CampsColor) )[camp]);
		}
	}
	
	
	/// <summary>
	/// Maps a camp code to its display name through Camps; it needs init to have run and expects
	/// codes 0 to 2.
	/// </summary>
	public virtual string getCamp(int camp)
	{
		unchecked
		{
			return haxe.lang.Runtime.toString(( (Array<object>) (this.Camps) )[camp]);
		}
	}
	
	
	/// <summary>
	/// Asks HxCreate to build the ranking window, passing this controller and the
	/// HxWinIds.WIN_Ranking id inside a dynamic object.
	/// </summary>
	public virtual void  MenuOpen()
	{
		unchecked
		{
			HxCreate.Create(new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Ranking})), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Runs when the window exists. It always restarts on the Level list, registers the Ranking
	/// loading mark that CodeReceive releases, and sets Show so that the first reply also sends the
	/// Show event.
	/// </summary>
	public virtual void  UICreated(object Mark)
	{
		unchecked
		{
			this.Tag = "Level";
			HxLoading.Register(HxLoading.Ranking, default(haxe.lang.Null<bool>));
			this.Show = true;
			this.SendCode(this.Tag);
		}
	}
	
	
	/// <summary>
	/// Accepts UI events addressed to the Ranking node and dispatches on EventFrom. Aceept switches
	/// the list and sends a new request; Search looks up the name in EventParam; Equip with
	/// Left_click opens a hero view for EventParam; Hide with Hide emits mark 4. Events for other
	/// nodes or sources are ignored.
	/// </summary>
	public virtual void  event_in(object _v)
	{
		unchecked
		{
			if (((bool) (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Ranking")) ))
			{
				object __temp_switcher245 = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				{
					if (((bool) (haxe.lang.Runtime.eq(__temp_switcher245, "UIRankingAceept")) ))
					{
						// Tag is stored before sending, so it always names the list most recently
						// requested.
						this.Tag = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
						this.SendCode(this.Tag);
					}
					else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher245, "UIRankingSearch")) ))
					{
						if (((bool) (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Search")) ))
						{
							this.Search(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
						}
					}
					else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher245, "UIRankingEquip")) ))
					{
						if (((bool) (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Left_click")) ))
						{
							HxWatchHero.Watch(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						}
					}
					else if (((bool) (haxe.lang.Runtime.eq(__temp_switcher245, "UIRankingHide")) ))
					{
						if (((bool) (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) ))
						{
							this.RankOut(new haxe.lang.Null<int>(4, true), default(object));
						}
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// Sends one event to root's event_out. Every event carries EventFrom HxRankingAceept,
	/// EventNode Ranking, the value click, and param as EventParam. The mark picks EventThingsName:
	/// 1 Init, 2 Search, 3 Show, 4 Hide. Any other mark sends nothing.
	/// </summary>
	public virtual void  RankOut(haxe.lang.Null<int> __temp_mark224, object param)
	{
		// A null mark defaults to 1, so a missing mark behaves like Init.
		int mark = __temp_mark224.hasValue ? __temp_mark224.value : 1;
		unchecked
		{
			object __temp_switcher220 = ((int) (mark) );
			{
				if (((int) (__temp_switcher220) == 1 ))
				{
					// Field hashes pair with the values in order; event_in reads the same hashes
					// back by name as EventFrom, EventNode, EventParam and EventThingsName.
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxRankingAceept", "Ranking", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				}
				else if (((int) (__temp_switcher220) == 2 ))
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxRankingAceept", "Ranking", "click", param, "Search"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				}
				else if (((int) (__temp_switcher220) == 3 ))
				{
					// After the Show event, the new-player guide listener is notified with the
					// custom and next guide parameters.
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxRankingAceept", "Ranking", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					// 新手测试
					HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
				}
				else if (((int) (__temp_switcher220) == 4 ))
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxRankingAceept", "Ranking", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				}
			}
		}
	}
	
	
	/// <summary>
	/// Fills the camp lookup tables used by every builder. It must run before CodeReceive, because
	/// getCamp and getCampColor index these arrays by camp code.
	/// </summary>
	public virtual void  init()
	{
		unchecked
		{
			this.Camps = new Array<object>(new object[]{HxTEXT.OneString(181), HxConstant.Camp(1), HxConstant.Camp(2)});
			this.CampsColor = new Array<object>(new object[]{HxConstant.CampEColor(0), HxConstant.CampEColor(1), HxConstant.CampEColor(2)});
		}
	}
	
	
	/// <summary>
	/// Holds nothing to release; the shared instance in rank is left in place.
	/// </summary>
	public virtual void  destory()
	{
		unchecked
		{
			//  nothing to do
		}
	}
	
	
	/// <summary>
	/// Numeric write path. Only root is handled here, and other hashes go to the base class; the
	/// stored value is converted back to double for the return.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 1269755426:
				{
					return haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic writes by field-name hash. Camps and CampsColor are recast to Array&lt;object&gt; so
	/// that the typed reads in getCamp and getCampColor work. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 1414113202:
				{
					this.Camps = (( (Array<object>) ((Array) (value) ).cast<object>() ));
					return this.Camps;
				}
				
				
				case 627643473:
				{
					this.CampsColor = (( (Array<object>) ((Array) (value) ).cast<object>() ));
					return this.CampsColor;
				}
				
				
				case 4198970:
				{
					this.Tag = haxe.lang.Runtime.toString(value);
					return this.Tag;
				}
				
				
				case 1724429593:
				{
					this.Content = ((Array) (value) );
					return this.Content;
				}
				
				
				case 925630749:
				{
					this.Show = ((bool) (value) );
					return this.Show;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic reads. Data fields return their value, while method names return a Closure bound to
	/// this instance, which the runtime can later call through __hx_invokeField.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 931661346:
				{
					return new global::haxe.lang.Closure(this, "RankOut", 931661346);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 701820201:
				{
					return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				
				case 1414113202:
				{
					return this.Camps;
				}
				
				
				case 627643473:
				{
					return this.CampsColor;
				}
				
				
				case 339527991:
				{
					return new global::haxe.lang.Closure(this, "getCamp", 339527991);
				}
				
				
				case 687165612:
				{
					return new global::haxe.lang.Closure(this, "getCampColor", 687165612);
				}
				
				
				case 395056008:
				{
					return new global::haxe.lang.Closure(this, "Search", 395056008);
				}
				
				
				case 4198970:
				{
					return this.Tag;
				}
				
				
				case 793012917:
				{
					return new global::haxe.lang.Closure(this, "SendCode", 793012917);
				}
				
				
				case 1724429593:
				{
					return this.Content;
				}
				
				
				case 373607416:
				{
					return new global::haxe.lang.Closure(this, "GetLevelSample", 373607416);
				}
				
				
				case 115855899:
				{
					return new global::haxe.lang.Closure(this, "GetGatherSample", 115855899);
				}
				
				
				case 1309011930:
				{
					return new global::haxe.lang.Closure(this, "GetHeroSample", 1309011930);
				}
				
				
				case 525800247:
				{
					return new global::haxe.lang.Closure(this, "GetPressSample", 525800247);
				}
				
				
				case 1133494043:
				{
					return new global::haxe.lang.Closure(this, "GetPkSample", 1133494043);
				}
				
				
				case 418834104:
				{
					return new global::haxe.lang.Closure(this, "GetThegangSample", 418834104);
				}
				
				
				case 1407607653:
				{
					return new global::haxe.lang.Closure(this, "GetPutdownSample", 1407607653);
				}
				
				
				case 1747692572:
				{
					return new global::haxe.lang.Closure(this, "GetWarSample", 1747692572);
				}
				
				
				case 925630749:
				{
					return this.Show;
				}
				
				
				case 157130774:
				{
					return new global::haxe.lang.Closure(this, "CodeReceive", 157130774);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Numeric read path; only root is served here, converted to double.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 1269755426:
				{
					return haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic calls by hash. Arguments come from dynargs by position and are converted to each
	/// method's parameter type. Void methods break and fall through to return null, while value
	/// methods return their result directly.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 612624596:
				{
					this.destory();
					break;
				}
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 931661346:
				{
					// The mark is rebuilt as a nullable int, so a null first argument reaches
					// RankOut's default of 1.
					this.RankOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen();
					break;
				}
				
				
				case 339527991:
				{
					return this.getCamp(haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 687165612:
				{
					return this.getCampColor(haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 395056008:
				{
					this.Search(haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 793012917:
				{
					this.SendCode(haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 373607416:
				{
					return this.GetLevelSample();
				}
				
				
				case 115855899:
				{
					return this.GetGatherSample();
				}
				
				
				case 1309011930:
				{
					return this.GetHeroSample();
				}
				
				
				case 525800247:
				{
					return this.GetPressSample();
				}
				
				
				case 1133494043:
				{
					return this.GetPkSample();
				}
				
				
				case 418834104:
				{
					return this.GetThegangSample();
				}
				
				
				case 1407607653:
				{
					return this.GetPutdownSample();
				}
				
				
				case 1747692572:
				{
					return this.GetWarSample();
				}
				
				
				case 157130774:
				{
					this.CodeReceive(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Lists the instance fields that reflection can see, then lets the base class add its own; the
	/// static rank and the methods are not included.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("Camps");
			baseArr.push("CampsColor");
			baseArr.push("Tag");
			baseArr.push("Content");
			baseArr.push("Show");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
