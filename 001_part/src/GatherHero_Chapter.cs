/*
 * Lays out the chapter tabs for the page that holds a given chapter, seven tabs per page, then
 * marks the selected chapter's tab. getChapterNum is the entry point: it copies MaxChapterNum from
 * the GatherHero component looked up in Awake, so Awake must run first, then derives the page and
 * repaints. Painting sets sprite-sheet coordinates and materials on each tab's
 * The_2D_Tile_Sprite_MeshUV component and calls set_mesh_uv. Unused tabs and their backgrounds are
 * moved to a fixed height.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public	class GatherHero_Chapter : MonoBehaviour
{
	public	 GatherHero_Chapter() : base()
	{
		this.CurrentChapterPages = 1;
		this.EachPageChapterNum = 7;
	}
	public	 virtual  void  Awake()
	{
		this.gatherHero = ((GatherHero) GatherHeroTrans.GetComponent("GatherHero"));
	}
	public	 virtual  void  getChapterNum(int _chapterNum)
	{
		this.MaxChapterNum = this.gatherHero.MaxChapterNum;
		this.changeChapterShowStates(_chapterNum);
	}
	public	 virtual  void  changeChapterShowStates(int _chapterNum)
	{
		// Integer division maps chapters 0 to 6 to page 1 and 7 to 13 to page 2; for example,
		// chapter 9 gives 9 / 7 + 1 = 2.
		this.CurrentChapterPages = _chapterNum / this.EachPageChapterNum + 1;
		int _oldChapterNum = -1;
		// The local is -1 on every call, so the early return is taken only when _chapterNum is -1.
		if (_oldChapterNum == _chapterNum)
		{
			return;
		}
		this.showChapterPages(_chapterNum);
	}
	public	 virtual  void  showChapterPages(int _chapterNum)
	{
		// Gives the chapter's position within its page, which is also its tab index; chapter 9 on
		// page 2 gives 9 - 7 = 2.
		int _chapterNumx = _chapterNum - (this.CurrentChapterPages - 1) * this.EachPageChapterNum;
		int _num = 0;
		// Number of tabs used on the last page: with MaxChapterNum 9, (9 + 1) % 7 = 3. If the
		// count is a multiple of 7 the last page is full, so all 7 tabs are used.
		int _remainNum = (this.MaxChapterNum + 1) % this.EachPageChapterNum;
		if (_remainNum == 0)
		{
			_remainNum = this.EachPageChapterNum;
		}
		if (this.CurrentChapterPages == 1)
		{
			// Page 1 uses every tab: tab n takes the frame at x 611, y 41 + 40n (tab 6 at 281),
			// and its tab and background return to fixed heights, undoing the move made for page
			// 2. ChapterBackGround needs at least as many entries as ChapterGameObject.
			for (_num = 0; _num < this.ChapterGameObject.Length; _num++)
			{
				((MeshRenderer) this.ChapterGameObject[_num].GetComponent(typeof(MeshRenderer))).renderer.material = this.ChapterNameMaterials[0];
				this.chapter = ((The_2D_Tile_Sprite_MeshUV) this.ChapterGameObject[_num].GetComponent("The_2D_Tile_Sprite_MeshUV"));
				this.chapter.SpriteX = 611;
				this.chapter.SpriteY = 41 + 40 * _num;
				// Page 2 widens only slots 3 to 6 to 86 pixels; slot 0 keeps the tabs' own width.
				this.chapter.SpriteWidth = ((The_2D_Tile_Sprite_MeshUV) this.ChapterGameObject[0].GetComponent("The_2D_Tile_Sprite_MeshUV")).SpriteWidth;
				float tempObjectPositionY = 0.7857908f;
				Vector3 objectOldPosition = this.ChapterGameObject[_num].transform.localPosition;
				Vector3 objectTempPosition = objectOldPosition;
				float objectY = tempObjectPositionY;
				objectTempPosition.y = objectY;
				Vector3 objectNewPosition = objectTempPosition;
				this.ChapterGameObject[_num].transform.localPosition = objectNewPosition;
				float tempBgPositionY = 0.8199296f;
				Vector3 BgOldPosition = this.ChapterBackGround[_num].transform.localPosition;
				Vector3 bgTempPosition = BgOldPosition;
				float bgY = tempBgPositionY;
				bgTempPosition.y = bgY;
				Vector3 BgNewPosition = bgTempPosition;
				this.ChapterBackGround[_num].transform.localPosition = BgNewPosition;
				this.chapter.set_mesh_uv();
			}
		}
		else
		{
			// Only pages 1 and 2 get a per-tab pass; for higher pages only the selected tab's
			// frame below changes.
			if (this.CurrentChapterPages == 2)
			{
				for (_num = 0; _num < this.ChapterGameObject.Length; _num++)
				{
					// Used tabs on page 2 keep their current height. Slots 0 to 2 read frames at y
					// 321, 361 and 401 from the first material. Slots 3 onward read 86-pixel-wide
					// frames along y 983 of the second material, starting at x 216.
					if (_num < _remainNum)
					{
						if (_num < 3)
						{
							((MeshRenderer) this.ChapterGameObject[_num].GetComponent(typeof(MeshRenderer))).renderer.material = this.ChapterNameMaterials[0];
							this.chapter = ((The_2D_Tile_Sprite_MeshUV) this.ChapterGameObject[_num].GetComponent("The_2D_Tile_Sprite_MeshUV"));
							this.chapter.SpriteX = 611;
							this.chapter.SpriteY = 321 + 40 * _num;
							this.chapter.set_mesh_uv();
						}
						else
						{
							((MeshRenderer) this.ChapterGameObject[_num].GetComponent(typeof(MeshRenderer))).renderer.material = this.ChapterNameMaterials[1];
							this.chapter = ((The_2D_Tile_Sprite_MeshUV) this.ChapterGameObject[_num].GetComponent("The_2D_Tile_Sprite_MeshUV"));
							this.chapter.SpriteX = 216 + 86 * (_num - 3);
							this.chapter.SpriteWidth = 86;
							this.chapter.SpriteY = 983;
							this.chapter.set_mesh_uv();
						}
					}
					else
					{
						// Tabs past the last chapter are moved, with their backgrounds, to local y
						// 100.
						int tempObjectPositionY2 = 100;
						Vector3 objectOldPosition2 = this.ChapterGameObject[_num].transform.localPosition;
						Vector3 objectTempPosition2 = objectOldPosition2;
						int objectY2 = tempObjectPositionY2;
						objectTempPosition2.y = objectY2;
						Vector3 objectNewPosition2 = objectTempPosition2;
						this.ChapterGameObject[_num].transform.localPosition = objectNewPosition2;
						int tempBgPositionY2 = 100;
						Vector3 BgOldPosition2 = this.ChapterBackGround[_num].transform.localPosition;
						Vector3 bgTempPosition2 = BgOldPosition2;
						int bgY2 = tempBgPositionY2;
						bgTempPosition2.y = bgY2;
						Vector3 BgNewPosition2 = bgTempPosition2;
						this.ChapterBackGround[_num].transform.localPosition = BgNewPosition2;
					}
				}
			}
		}
		// Runs after the page pass, so it overrides the selected tab's frame. Chapters below 10
		// shift to x 693 and keep their y. From chapter 10 on, the frame is 86 wide at x 474 +
		// 86(index - 3), so chapter 10, at index 3, reads x 474.
		this.chapter = ((The_2D_Tile_Sprite_MeshUV) this.ChapterGameObject[_chapterNumx].GetComponent("The_2D_Tile_Sprite_MeshUV"));
		if (_chapterNum < 10)
		{
			this.chapter.SpriteX = 693;
		}
		else
		{
			this.chapter.SpriteWidth = 86;
			this.chapter.SpriteX = 474 + 86 * (_chapterNumx - 3);
		}
		this.chapter.set_mesh_uv();
	}
	public	 virtual  void  Main()
	{
	}
	public int MaxChapterNum;
	public int CurrentChapterPages;
	public Material[] ChapterNameMaterials;
	public GameObject[] ChapterGameObject;
	public GameObject[] ChapterBackGround;
	public Transform GatherHeroTrans;
	private The_2D_Tile_Sprite_MeshUV chapter;
	private int EachPageChapterNum;
	private GatherHero gatherHero;
}
