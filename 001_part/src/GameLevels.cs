/*
 * Builds one chapter's gate map when an on_HxGameLevel_Init notification with EventThingsName Init
 * arrives. The handler reads the chapter and the TotalGate and LockGate arrays from EventParam,
 * then sets the chapter title. It destroys the previous build and instantiates one object per
 * gate: playable gates from GameLevelsItem, with name labels and a state, and locked gates from
 * GameLevelsItemAlpha, with only a map tile. Each gate's Item picks a tile rectangle and scale
 * through byItemGetMap and an offset through byItemGetPostion, and setMap applies them. Last, the
 * page buttons are set for the first and last chapter.
 */
using UnityEngine;
using System;
using System.Collections;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevels : MonoBehaviour
{
	/// <summary>
	/// Prefab cloned for each playable gate; it must have the named children that
	/// on_HxGameLevel_Init and setMap look up.
	/// </summary>
	public GameObject GameLevelsItem;
	/// <summary>
	/// Prefab cloned for each locked gate; only its GameLevels_MapBg child is touched, by setMap.
	/// </summary>
	public GameObject GameLevelsItemAlpha;
	/// <summary>
	/// Instances built for playable gates, kept so the next Init can destroy them before
	/// rebuilding.
	/// </summary>
	private ArrayList CurrentGate = new ArrayList();
	/// <summary>
	/// Instances built for locked gates, removed the same way by destoryGameLevelsItemAlpha.
	/// </summary>
	private ArrayList LockGate = new ArrayList();
	public GameLevels(){}
	public virtual void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameLevel_Init");
	}
	
	public virtual void  on_HxGameLevel_Init ( Notification  e ){
		// Notifications with any other EventThingsName are ignored.
		if (!RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) return ;
		DynamicObject EventParam = (DynamicObject) Reflect.field(e.data, "EventParam");
		int CurrentChapter = RuntimeServices.UnboxInt32(Reflect.field(EventParam, "CurrentChapter"));
		((Component) this).BroadcastMessage("getCurrentChapter", CurrentChapter);
		object TotalGate = Reflect.field(EventParam, "TotalGate");
		object LockGateData = Reflect.field(EventParam, "LockGate");
		// These counts bound the two loops below; an empty array builds no gates of that kind.
		int TotalGateLength = HxArray.getLength((Array) Reflect.field(EventParam, "TotalGate"));
		int LockGateLength = HxArray.getLength((Array) Reflect.field(EventParam, "LockGate"));
		float MapX = default(float);
		float MapY = default(float);
		float MapWidth = default(float);
		float MapHeight = default(float);
		float MapScaleX = default(float);
		float MapScaleY = default(float);
		float PosX = default(float);
		float PosY = default(float);
		// Old instances are destroyed before new ones are created, so repeated Init calls replace
		// the map rather than stacking gates.
		showTitleByChapter(CurrentChapter);
		destoryGameLevelsItem();
		destoryGameLevelsItemAlpha();
		DynamicObject twinfo = null;
		ColorTextMain nameTitleYes = null;
		ColorTextMain nameTitleNo = null;
		ColorTextMain CompleteState = null;
		The_2D_Tile_Sprite_MeshUV SpriteUV = null;
		GameLevels_Gate GateScript = null;
		DynamicObject map = null;
		{
			int index = default(int);
			for (index = 0; index < TotalGateLength; index++)
			{
				twinfo = ((DynamicObject) HxArray.getChildByIndex((Array) TotalGate, index));
				// The gate's Item chooses its map tile; an Item outside 1 to 8 gets a map with no
				// fields set.
				map = byItemGetMap(RuntimeServices.UnboxInt32(Reflect.field(twinfo, "Item")));
				GameObject GameLevelsObj = (GameObject) MonoBehaviour.Instantiate(GameLevelsItem);
				// Parenting under this object puts the gate in its local space, so the PosX and
				// PosY that setMap applies are relative to this object.
				GameLevelsObj.transform.parent = ((Component) this).gameObject.transform;
				MapX = RuntimeServices.UnboxSingle(Reflect.field(map, "X"));
				MapY = RuntimeServices.UnboxSingle(Reflect.field(map, "Y"));
				MapWidth = RuntimeServices.UnboxSingle(Reflect.field(map, "Width"));
				MapHeight = RuntimeServices.UnboxSingle(Reflect.field(map, "Height"));
				MapScaleX = RuntimeServices.UnboxSingle(Reflect.field(map, "ScaleX"));
				MapScaleY = RuntimeServices.UnboxSingle(Reflect.field(map, "ScaleY"));
				PosX = RuntimeServices.UnboxSingle(Reflect.field(twinfo, "PosX"));
				PosY = RuntimeServices.UnboxSingle(Reflect.field(twinfo, "PosY"));
				setMap(GameLevelsObj, twinfo, MapX, MapY, MapWidth, MapHeight, MapScaleX, MapScaleY, PosX, PosY);
				nameTitleYes = (ColorTextMain) ((Component) GameLevelsObj.transform.FindChild("GameLevelsName")).GetComponent("ColorTextMain");
				nameTitleYes.TextChangeDynamic = false;
				nameTitleNo = (ColorTextMain) ((Component) GameLevelsObj.transform.FindChild("GameLevelsName_White")).GetComponent("ColorTextMain");
				nameTitleNo.TextChangeDynamic = false;
				nameTitleYes.change_text((string) Reflect.field(twinfo, "Name"));
				CompleteState = (ColorTextMain) ((Component) GameLevelsObj.transform.FindChild("GameLevels_CompleteStatus")).GetComponent("ColorTextMain");
				SpriteUV = (The_2D_Tile_Sprite_MeshUV) ((Component) GameLevelsObj.transform.FindChild("GameLevels_TitleBg")).GetComponent("The_2D_Tile_Sprite_MeshUV");
				GateScript = (GameLevels_Gate) ((Component) GameLevelsObj.transform.FindChild("GameLevels_TitleBg")).GetComponent("GameLevels_Gate");
				// Only playable gates get a GateId, on the GameLevels_Gate script of their title
				// background.
				GateScript.GateId = (string) Reflect.field(twinfo, "GateId");
				// A completed gate writes its name to GameLevelsName_White and leaves
				// GameLevelsName with only the markup prefix; an unfinished gate does the reverse.
				if (RuntimeServices.ToBool(Reflect.field(twinfo, "IsComplete")))
				{
					nameTitleYes.Text = "<s:0.042><c:ffffff>";
					nameTitleYes.change_text("<s:0.042><c:ffffff>");
					nameTitleNo.Text = (string) Reflect.field(twinfo, "Name");
					nameTitleNo.change_text((string) Reflect.field(twinfo, "Name"));
					CompleteState.change_text("<s:0.042><c:00ff00>已完成");
					CompleteState.Text = "<s:0.042><c:00ff00>已完成";
					// Each state selects a different SpriteX for the title background, and
					// set_mesh_uv after the branch applies it.
					SpriteUV.SpriteX = 929;
				}
				else
				{
					nameTitleYes.Text = (string) Reflect.field(twinfo, "Name");
					nameTitleYes.change_text((string) Reflect.field(twinfo, "Name"));
					nameTitleNo.Text = "<s:0.042><c:ffffff>";
					nameTitleNo.change_text("<s:0.042><c:ffffff>");
					CompleteState.change_text("<s:0.042><c:ffff00>进行中");
					CompleteState.Text = "<s:0.042><c:ffff00>进行中";
					SpriteUV.SpriteX = 976;
				}
				SpriteUV.set_mesh_uv();
				// Recorded so destoryGameLevelsItem can remove it on the next Init.
				CurrentGate.Add(GameLevelsObj);
			}
		}
		{
			int index = default(int);
			for (index = 0; index < LockGateLength; index++)
			{
				twinfo = (DynamicObject) HxArray.getChildByIndex((Array) LockGateData, index);
				map = byItemGetMap(RuntimeServices.UnboxInt32(Reflect.field(twinfo, "Item")));
				// Locked gates get no labels, state or GateId, only a positioned map tile.
				GameObject GameLevelsObj = (GameObject) MonoBehaviour.Instantiate(GameLevelsItemAlpha);
				GameLevelsObj.transform.parent = ((Component) this).gameObject.transform;
				MapX = RuntimeServices.UnboxSingle(Reflect.field(map, "X"));
				MapY = RuntimeServices.UnboxSingle(Reflect.field(map, "Y"));
				MapWidth = RuntimeServices.UnboxSingle(Reflect.field(map, "Width"));
				MapHeight = RuntimeServices.UnboxSingle(Reflect.field(map, "Height"));
				MapScaleX = RuntimeServices.UnboxSingle(Reflect.field(map, "ScaleX"));
				MapScaleY = RuntimeServices.UnboxSingle(Reflect.field(map, "ScaleY"));
				PosX = RuntimeServices.UnboxSingle(Reflect.field(twinfo, "PosX"));
				PosY = RuntimeServices.UnboxSingle(Reflect.field(twinfo, "PosY"));
				setMap(GameLevelsObj, twinfo, MapX, MapY, MapWidth, MapHeight, MapScaleX, MapScaleY, PosX, PosY);
				LockGate.Add(GameLevelsObj);
			}
		}
		// Both page buttons are looked up by name among this object's children, once for the click
		// script and once for the sprite.
		GuiButton BtnBeforePagesScript = (GuiButton) ((Component) ((Component)this).transform.Find("GameLevels_Button_BeforePages")).GetComponent("GuiButton");
		GuiButton BtnNextPagesScript = (GuiButton) ((Component) ((Component)this).transform.Find("GameLevels_Button_NextPages")).GetComponent("GuiButton");
		The_2D_Tile_Sprite_MeshUV BtnBeforeSpriteScript = (The_2D_Tile_Sprite_MeshUV ) ((Component) ((Component)this).transform.Find("GameLevels_Button_BeforePages")).GetComponent("The_2D_Tile_Sprite_MeshUV");
		The_2D_Tile_Sprite_MeshUV BtnNextSpriteScript = (The_2D_Tile_Sprite_MeshUV ) ((Component) ((Component)this).transform.Find("GameLevels_Button_NextPages")).GetComponent("The_2D_Tile_Sprite_MeshUV");
		// Trace: chapter 1 gives the previous button MyClickLayer -1 with SpriteX 9 and the next
		// button 1 with SpriteX 315; chapter 7 gives both buttons 1, with SpriteX 109 and 315;
		// chapter 13 gives previous 1 with SpriteX 109 and next -1 with SpriteX 207.
		if (CurrentChapter <= 1)
		{
			BtnBeforeSpriteScript.SpriteX = 9;
			BtnBeforePagesScript.MyClickLayer = -1;
			BtnNextPagesScript.MyClickLayer = 1;
		}
		else
		{
			BtnBeforePagesScript.MyClickLayer = 1;
			BtnBeforeSpriteScript.SpriteX = 109;
		}
		BtnBeforeSpriteScript.set_mesh_uv();
		// 13 is the last chapter that showTitleByChapter has a title for, so every chapter from 13
		// up sets the next button to -1.
		if (CurrentChapter >= 13)
		{
			BtnNextSpriteScript.SpriteX = 207;
			BtnBeforePagesScript.MyClickLayer = 1;
			BtnNextPagesScript.MyClickLayer = -1;
		}
		else
		{
			BtnNextPagesScript.MyClickLayer = 1;
			BtnNextSpriteScript.SpriteX = 315;
		}
		BtnNextSpriteScript.set_mesh_uv();
	}
	
	/// <summary>
	/// Places one gate. It moves the GameLevels_MapBg child to the Item's fixed offset, points that
	/// child's sprite at the X, Y, Width, Height rectangle and rebuilds its UVs. It then scales
	/// that child by ScaleX and ScaleY and moves the whole gate to PosX, PosY. For example, Item 2
	/// gives the rectangle 303, 0, 223 by 249 with scale 1.742188 by 1.945313.
	/// </summary>
	public virtual void  setMap ( GameObject  gameObj , DynamicObject  info , float  X , float  Y , float  Width , float  Height , float  ScaleX , float  ScaleY , float  PosX , float  PosY  ){
		The_2D_Tile_Sprite_MeshUV SpriteScript = null;
		gameObj.transform.FindChild("GameLevels_MapBg").localPosition = byItemGetPostion(RuntimeServices.UnboxInt32(Reflect.field(info, "Item")));
		SpriteScript = (The_2D_Tile_Sprite_MeshUV) ((Component) gameObj.transform.FindChild("GameLevels_MapBg")).GetComponent("The_2D_Tile_Sprite_MeshUV");
		SpriteScript.SpriteX = X;
		SpriteScript.SpriteY = Y;
		SpriteScript.SpriteWidth = Width;
		SpriteScript.SpriteHeight = Height;
		SpriteScript.set_mesh_uv();
		// localScale and localPosition return Vector3 copies, so each axis is changed on a copy
		// and written back; the z of scale and position is left as it was.
		float value = ScaleX;
		Vector3 temp = gameObj.transform.FindChild("GameLevels_MapBg").localScale;
		temp.x = value;
		gameObj.transform.FindChild("GameLevels_MapBg").localScale = temp;
		float value1 = ScaleY;
		Vector3 temp1 = gameObj.transform.FindChild("GameLevels_MapBg").localScale;
		temp1.y = value1;
		gameObj.transform.FindChild("GameLevels_MapBg").localScale = temp1;
		float value2 = PosX;
		Vector3 temp2 = gameObj.transform.localPosition;
		temp2.x = value2;
		gameObj.transform.localPosition = temp2;
		float value3 = PosY;
		Vector3 temp3 = gameObj.transform.localPosition;
		temp3.y = value3;
		gameObj.transform.localPosition = temp3;
	}
	
	/// <summary>
	/// Points the GameLevels_Title sprite at the title for chapters 1 to 13; any other chapter
	/// leaves SpriteX and SpriteY unchanged, though set_mesh_uv still runs.
	/// </summary>
	public virtual void  showTitleByChapter ( int  currentChapter  ){
		The_2D_Tile_Sprite_MeshUV TitleScript = (The_2D_Tile_Sprite_MeshUV) ((Component) ((Component)this).transform.Find("GameLevels_Title")).GetComponent("The_2D_Tile_Sprite_MeshUV");
		if (currentChapter == 1)
		{
			TitleScript.SpriteX = 417;
			TitleScript.SpriteY = 594;
		}
		else if (currentChapter == 2)
		{
			TitleScript.SpriteX = 534;
			TitleScript.SpriteY = 594;
		}
		else if (currentChapter == 3)
		{
			TitleScript.SpriteX = 652;
			TitleScript.SpriteY = 594;
		}
		else if (currentChapter == 4)
		{
			TitleScript.SpriteX = 769;
			TitleScript.SpriteY = 594;
		}
		else if (currentChapter == 5)
		{
			TitleScript.SpriteX = 888;
			TitleScript.SpriteY = 594;
		}
		else if (currentChapter == 6)
		{
			TitleScript.SpriteX = 7;
			TitleScript.SpriteY = 648;
		}
		else if (currentChapter == 7)
		{
			TitleScript.SpriteX = 123;
			TitleScript.SpriteY = 648;
		}
		else if (currentChapter == 8)
		{
			TitleScript.SpriteX = 244;
			TitleScript.SpriteY = 648;
		}
		else if (currentChapter == 9)
		{
			TitleScript.SpriteX = 366;
			TitleScript.SpriteY = 648;
		}
		else if (currentChapter == 10)
		{
			TitleScript.SpriteX = 488;
			TitleScript.SpriteY = 648;
		}
		else if (currentChapter == 11)
		{
			TitleScript.SpriteX = 619;
			TitleScript.SpriteY = 970;
		}
		else if (currentChapter == 12)
		{
			TitleScript.SpriteX = 735;
			TitleScript.SpriteY = 970;
		}
		else if (currentChapter == 13)
		{
			TitleScript.SpriteX = 851;
			TitleScript.SpriteY = 970;
		}
		TitleScript.set_mesh_uv();
	}
	
	/// <summary>
	/// Returns a new DynamicObject holding X, Y, Width, Height, ScaleX and ScaleY for Items 1 to 8.
	/// The rectangle values are stored as ints and the scales as floats, and callers unbox them all
	/// as floats. Any other Item returns an object with no fields.
	/// </summary>
	public virtual DynamicObject  byItemGetMap ( int  _Item  ){
		DynamicObject map = new DynamicObject();
		switch (_Item)
		{
			case 1:
			{
				Reflect.setField(map, "X", 0);
				Reflect.setField(map, "Y", 0);
				Reflect.setField(map, "Width", 302);
				Reflect.setField(map, "Height", 249);
				Reflect.setField(map, "ScaleX", 2.359375f);
				Reflect.setField(map, "ScaleY", 1.945313f);
				break;
			}
			case 2:
			{
				Reflect.setField(map, "X", 303);
				Reflect.setField(map, "Y", 0);
				Reflect.setField(map, "Width", 223);
				Reflect.setField(map, "Height", 249);
				Reflect.setField(map, "ScaleX", 1.742188f);
				Reflect.setField(map, "ScaleY", 1.945313f);
				break;
			}
			case 3:
			{
				Reflect.setField(map, "X", 532);
				Reflect.setField(map, "Y", 0);
				Reflect.setField(map, "Width", 228);
				Reflect.setField(map, "Height", 249);
				Reflect.setField(map, "ScaleX", 1.859375f);
				Reflect.setField(map, "ScaleY", 1.945313f);
				break;
			}
			case 4:
			{
				Reflect.setField(map, "X", 780);
				Reflect.setField(map, "Y", 0);
				Reflect.setField(map, "Width", 238);
				Reflect.setField(map, "Height", 249);
				Reflect.setField(map, "ScaleX", 1.859375f);
				Reflect.setField(map, "ScaleY", 1.945313f);
				break;
			}
			case 5:
			{
				Reflect.setField(map, "X", 0);
				Reflect.setField(map, "Y", 252);
				Reflect.setField(map, "Width", 196);
				Reflect.setField(map, "Height", 245);
				Reflect.setField(map, "ScaleX", 1.53125f);
				Reflect.setField(map, "ScaleY", 1.914063f);
				break;
			}
			case 6:
			{
				Reflect.setField(map, "X", 201);
				Reflect.setField(map, "Y", 252);
				Reflect.setField(map, "Width", 290);
				Reflect.setField(map, "Height", 245);
				Reflect.setField(map, "ScaleX", 2.265625f);
				Reflect.setField(map, "ScaleY", 1.914063f);
				break;
			}
			case 7:
			{
				Reflect.setField(map, "X", 501);
				Reflect.setField(map, "Y", 252);
				Reflect.setField(map, "Width", 244);
				Reflect.setField(map, "Height", 245);
				Reflect.setField(map, "ScaleX", 1.90625f);
				Reflect.setField(map, "ScaleY", 1.914063f);
				break;
			}
			case 8:
			{
				Reflect.setField(map, "X", 749);
				Reflect.setField(map, "Y", 252);
				Reflect.setField(map, "Width", 270);
				Reflect.setField(map, "Height", 245);
				Reflect.setField(map, "ScaleX", 2.109375f);
				Reflect.setField(map, "ScaleY", 1.914063f);
				break;
			}
			default:
			{
				break;
			}
		}
		return map;
	}
	
	/// <summary>
	/// Returns the local offset of the GameLevels_MapBg child for Items 1 to 8, each with z 3; any
	/// other Item gets default(Vector3), the origin.
	/// </summary>
	public virtual Vector3  byItemGetPostion ( int  _Item  ){
		Vector3 PostionVector = default(Vector3);
		switch (_Item)
		{
			case 1:
			{
				PostionVector = new Vector3(-0.8289647f, -0.2870474f, 3);
				break;
			}
			case 2:
			{
				PostionVector = new Vector3(-0.6526237f, -0.2870474f, 3);
				break;
			}
			case 3:
			{
				PostionVector = new Vector3(-0.7339361f, -0.2870474f, 3);
				break;
			}
			case 4:
			{
				PostionVector = new Vector3(-0.8144395f, -0.3773947f, 3);
				break;
			}
			case 5:
			{
				PostionVector = new Vector3(-0.517103f, -0.3773947f, 3);
				break;
			}
			case 6:
			{
				PostionVector = new Vector3(-1.0862897f, -0.34300899f, 3);
				break;
			}
			case 7:
			{
				PostionVector = new Vector3(-0.6724465f, -0.187665f, 3);
				break;
			}
			case 8:
			{
				PostionVector = new Vector3(-0.7602315f, -0.3527174f, 3);
				break;
			}
			default:
			{
				break;
			}
		}
		return PostionVector;
	}
	
	/// <summary>
	/// Destroys each playable gate instance and empties CurrentGate, so the list only ever holds
	/// the current build.
	/// </summary>
	public virtual void  destoryGameLevelsItem (){
		{
			int index = default(int);
			for (index = 0; index < CurrentGate.Count; index++)
			{
				GameObject items = CurrentGate[index] as GameObject;
				// DestroyImmediate removes the object at once rather than at frame end, so it is
				// gone before the new gates are created in the same Init call.
				MonoBehaviour.DestroyImmediate(items);
			}
		}
		CurrentGate.Clear();
	}
	
	/// <summary>
	/// Does the same as destoryGameLevelsItem, but for the locked gates held in LockGate.
	/// </summary>
	public virtual void  destoryGameLevelsItemAlpha (){
		{
			int index = default(int);
			for (index = 0; index < LockGate.Count; index++)
			{
				GameObject items = LockGate[index] as GameObject;
				MonoBehaviour.DestroyImmediate(items);
			}
		}
		LockGate.Clear();
	}
	
	public virtual void  Main (){
	}
}
