/*
 * Shows a paged list of guilds using a fixed pool of 24 row objects split into three bands of 8:
 * slots 0–7 hold the page before the current one, 8–15 the current page and 16–23 the next page.
 * Guild data arrives through the join-guild scene notification, whose Init event hands a batch to
 * InitData. The first batch builds the pool and later batches refill it. A page drag calls
 * on_drag_over_page_change, which redraws the three bands from the cached batch and, at batch
 * edges, posts a ChangePage request for another batch. Button states are written both to the rows
 * and to the cached data, so redraws keep them.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Tong_Create_TongsList_Element : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform TongsElement;

	public UnityEngine.Transform Initiation;

	public UnityEngine.GameObject BackMidPos;

	/// <summary>
	/// Page count from MaxPage; it is handed to the drag component on the first batch only.
	/// </summary>
	private int TotalPage;

	/// <summary>
	/// Number of entries read from TongListArr; every fill loop stops at this count, not at the
	/// array's own length.
	/// </summary>
	private int TongListNum;

	/// <summary>
	/// Page shown before the last change; comparing it with NowPage tells the drag direction.
	/// </summary>
	private int LastPage = 1;

	private int NowPage = 1;

	/// <summary>
	/// First page covered by the cached batch; page offsets into TongListArr are computed relative
	/// to it.
	/// </summary>
	private int StartPage = 1;

	/// <summary>
	/// Cached batch of guild entries, coerced to an array on every read.
	/// </summary>
	private object TongListArr;

	/// <summary>
	/// Pool of 24 row transforms created once; a row's slot index also sets its vertical offset.
	/// </summary>
	private System.Collections.ArrayList TongTransformArr;

	/// <summary>
	/// Chooses between building the pool and refilling it in InitData.
	/// </summary>
	private bool FirstTimeInit = true;

	private UnityEngine.Material GreenMaterial;

	private UnityEngine.Material BlueMaterial;

	private UnityEngine.Material WhiteMaterial;

	public Tong_Create_TongsList_Element()
	{
	}

	public virtual void Awake()
	{
		// Subscribes On_HxOn_HxJoinGuildScene to the notification center; every event for this
		// window reaches the component through that handler.
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxOn_HxJoinGuildScene");
		// Camp colours are looked up once and reused by set_tong_info, so the Common object must
		// already exist when Awake runs.
		GreenMaterial = ((Common_Param_function)UnityEngine.GameObject.Find("Common").GetComponent(typeof(Common_Param_function))).get_text_color("Green");
		BlueMaterial = ((Common_Param_function)UnityEngine.GameObject.Find("Common").GetComponent(typeof(Common_Param_function))).get_text_color("Blue");
		WhiteMaterial = ((Common_Param_function)UnityEngine.GameObject.Find("Common").GetComponent(typeof(Common_Param_function))).get_text_color("White");
		TongTransformArr = new System.Collections.ArrayList();
	}

	/// <summary>
	/// Receives the new page number as text; int.Parse throws on non-numeric input.
	/// </summary>
	public virtual void on_drag_over_page_change(string pageNum)
	{
		Tong_Create_TongsList_Element self = this;
		if (NowPage != int.Parse(pageNum))
		{
			LastPage = NowPage;
			NowPage = int.Parse(pageNum);
			// The bands are redrawn from the cached batch before any new batch is requested, so
			// the view updates at once.
			self.set_tang_list_back_pos_after_drag();
			if (LastPage < NowPage)
			{
				// Moving forward onto page 6, 11, 16 and so on requests the batch that starts at
				// that page.
				if (NowPage % 5 == 1 && NowPage != 1)
				{
					self.sendNextPage(NowPage);
				}
			}
			else if (LastPage % 5 == 1)
			{
				// Moving backward off such a page, for example from 6 to 5, requests the batch
				// starting five pages earlier, here page 1.
				self.sendNextPage(LastPage - 5);
			}
		}
		else
		{
			// The page did not change, so the list only snaps back to its rest position.
			self.set_tang_list_back_pos();
		}
	}

	/// <summary>
	/// Builds the pool by instantiating 24 rows parented here and hiding them all. Items from index
	/// 0 then go into slots 8 onward, so up to 16 entries fill the current and next bands while
	/// slots 0–7 stay hidden.
	/// </summary>
	private void init_create_list_array_info()
	{
		Tong_Create_TongsList_Element self = this;
		int slot = 0;
		UnityEngine.Transform p;
		while (slot < 24)
		{
			p = (UnityEngine.Transform)UnityEngine.Object.Instantiate(TongsElement);
			p.parent = transform;
			TongTransformArr.Add(p);
			slot++;
		}
		self.init_tong_list_array(0, TongTransformArr.Count);
		int item = 0;
		slot = 8;
		while (item < TongListNum && slot < 24)
		{
			haxe.lang.DynamicObject guild = (haxe.lang.DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(TongListArr, typeof(Array)), item), typeof(haxe.lang.DynamicObject));
			UnityEngine.Transform element = TongTransformArr[slot] as UnityEngine.Transform;
			self.set_tong_info(guild, element, slot);
			item++;
			slot++;
		}
		self.set_tang_list_back_pos();
	}

	/// <summary>
	/// Refills the pool after a later batch. Going forward, the batch start goes into slot 8
	/// onward. Going backward, the last item goes into slot 15 and earlier items fill downward, so
	/// 40 items put items 39..24 into slots 15..0. Slots this method does not clear keep their old
	/// rows.
	/// </summary>
	private void set_list_array_info()
	{
		Tong_Create_TongsList_Element self = this;
		int slot = 0;
		if (LastPage < NowPage)
		{
			self.init_tong_list_array(8, 16);
			int item = 0;
			slot = 8;
			while (item < TongListNum && slot < 24)
			{
				haxe.lang.DynamicObject guild = (haxe.lang.DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(TongListArr, typeof(Array)), item), typeof(haxe.lang.DynamicObject));
				UnityEngine.Transform p = TongTransformArr[slot] as UnityEngine.Transform;
				self.set_tong_info(guild, p, slot);
				item++;
				slot++;
			}
		}
		else
		{
			self.init_tong_list_array(0, 16);
			int item = TongListNum - 1;
			slot = 15;
			while (item >= 0 && slot >= 0)
			{
				haxe.lang.DynamicObject guild = (haxe.lang.DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(TongListArr, typeof(Array)), item), typeof(haxe.lang.DynamicObject));
				UnityEngine.Transform p = TongTransformArr[slot] as UnityEngine.Transform;
				self.set_tong_info(guild, p, slot);
				item--;
				slot--;
			}
		}
		self.set_tang_list_back_pos();
	}

	/// <summary>
	/// Hides rows by moving them to local (-1000, -1000). start_pos + _len must not exceed 24, or
	/// the ArrayList index throws.
	/// </summary>
	private void init_tong_list_array(int start_pos, int _len)
	{
		for (int i = start_pos; i < start_pos + _len; i++)
		{
			UnityEngine.Transform p = TongTransformArr[i] as UnityEngine.Transform;
			p.localPosition = new UnityEngine.Vector3(-1000f, -1000f, 1f);
		}
	}

	/// <summary>
	/// Stops the tween whose id is this object's name and snaps the list to BackMidPos, which
	/// cancels any leftover drag motion.
	/// </summary>
	private void set_tang_list_back_pos()
	{
		UnityTween component = (UnityTween)gameObject.GetComponent("UnityTween");
		component.StopTweenById(transform.name);
		transform.position = BackMidPos.transform.position;
	}

	/// <summary>
	/// Fills all three bands from the cached batch at 8 entries per page, with the current page
	/// starting at item (NowPage - StartPage) * 8. With StartPage 6 and NowPage 7, items 8–15 go to
	/// slots 8–15, items 0–7 to slots 0–7 and items 16–23 to slots 16–23. When NowPage equals
	/// StartPage, the previous band would start at -8, so the item &gt;= 0 check skips it and slots
	/// 0–7 stay hidden.
	/// </summary>
	private void set_tang_list_back_pos_after_drag()
	{
		Tong_Create_TongsList_Element self = this;
		self.init_tong_list_array(8, 8);
		int slot = 0;
		int item = (NowPage - StartPage) * 8;
		slot = 8;
		while (item >= 0 && item < TongListNum && slot < 16)
		{
			haxe.lang.DynamicObject guild = (haxe.lang.DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(TongListArr, typeof(Array)), item), typeof(haxe.lang.DynamicObject));
			UnityEngine.Transform p = TongTransformArr[slot] as UnityEngine.Transform;
			self.set_tong_info(guild, p, slot);
			item++;
			slot++;
		}
		self.set_tang_list_back_pos();
		self.init_tong_list_array(0, 8);
		item = (NowPage - StartPage - 1) * 8;
		slot = 0;
		while (item >= 0 && item < TongListNum && slot < 8)
		{
			haxe.lang.DynamicObject guild = (haxe.lang.DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(TongListArr, typeof(Array)), item), typeof(haxe.lang.DynamicObject));
			UnityEngine.Transform p = TongTransformArr[slot] as UnityEngine.Transform;
			self.set_tong_info(guild, p, slot);
			item++;
			slot++;
		}
		self.init_tong_list_array(16, 8);
		item = (NowPage - StartPage + 1) * 8;
		slot = 16;
		while (item >= 0 && item < TongListNum && slot < 24)
		{
			haxe.lang.DynamicObject guild = (haxe.lang.DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(TongListArr, typeof(Array)), item), typeof(haxe.lang.DynamicObject));
			UnityEngine.Transform p = TongTransformArr[slot] as UnityEngine.Transform;
			self.set_tong_info(guild, p, slot);
			item++;
			slot++;
		}
	}

	/// <summary>
	/// Writes one guild entry into a row: it places the row by slot, names it after the rank, fills
	/// the text meshes and sets up the join button.
	/// </summary>
	private void set_tong_info(haxe.lang.DynamicObject guild, UnityEngine.Transform p, int _index)
	{
		int rank = RuntimeServices.UnboxInt32(Reflect.field(guild, "Rank"));
		int gangId = RuntimeServices.UnboxInt32(Reflect.field(guild, "GangId"));
		p.parent = transform;
		// Vertical offset grows with the slot index: slot 8 sits at 8 × 0.00973 = 0.07784.
		float posY = 0.00973f * float.Parse(_index.ToString());
		UnityEngine.Vector3 localPosition = p.localPosition;
		localPosition.y = posY;
		p.localPosition = localPosition;
		float posX = -0.0689371f;
		localPosition = p.localPosition;
		localPosition.x = posX;
		p.localPosition = localPosition;
		float posZ = 1f;
		localPosition = p.localPosition;
		localPosition.z = posZ;
		p.localPosition = localPosition;
		p.name = "element" + rank;
		UnityEngine.Transform rankingText = p.Find("Tong_List_Element_BG/Tong_List_Element_Ranking_Text");
		UnityEngine.TextMesh rankingMesh = (UnityEngine.TextMesh)rankingText.GetComponent("TextMesh");
		rankingMesh.text = rank + string.Empty;
		int campId = RuntimeServices.UnboxInt32(Reflect.field(guild, "CampId"));
		UnityEngine.Material material = null;
		// CampId 0, 1 and 2 select white, blue and green; any other value leaves material null,
		// and null is then assigned to the name and master text.
		int camp = campId;
		if (camp == 0)
		{
			material = WhiteMaterial;
		}
		else if (camp == 1)
		{
			material = BlueMaterial;
		}
		else if (camp == 2)
		{
			material = GreenMaterial;
		}
		string gangName = (string)RuntimeServices.Coerce(Reflect.field(guild, "GangName"), typeof(string));
		UnityEngine.Transform nameText = p.Find("Tong_List_Element_BG/Tong_List_Element_Name_Text");
		UnityEngine.TextMesh nameMesh = (UnityEngine.TextMesh)nameText.GetComponent("TextMesh");
		nameMesh.text = gangName;
		((UnityEngine.MeshRenderer)nameText.gameObject.GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.material = material;
		string masterName = (string)RuntimeServices.Coerce(Reflect.field(guild, "MasterName"), typeof(string));
		UnityEngine.Transform masterText = p.Find("Tong_List_Element_BG/Tong_List_Element_Master_Text");
		UnityEngine.TextMesh masterMesh = (UnityEngine.TextMesh)masterText.GetComponent("TextMesh");
		masterMesh.text = masterName;
		((UnityEngine.MeshRenderer)masterText.gameObject.GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.material = material;
		int level = RuntimeServices.UnboxInt32(Reflect.field(guild, "Level"));
		UnityEngine.Transform gradeText = p.Find("Tong_List_Element_BG/Tong_List_Element_Grade_Text");
		UnityEngine.TextMesh gradeMesh = (UnityEngine.TextMesh)gradeText.GetComponent("TextMesh");
		gradeMesh.text = level + string.Empty;
		string memberSize = (string)RuntimeServices.Coerce(Reflect.field(guild, "MemberSize"), typeof(string));
		UnityEngine.Transform numberText = p.Find("Tong_List_Element_BG/Tong_List_Element_Number_Text");
		UnityEngine.TextMesh numberMesh = (UnityEngine.TextMesh)numberText.GetComponent("TextMesh");
		numberMesh.text = memberSize;
		bool btnStatus = RuntimeServices.UnboxBoolean(Reflect.field(guild, "BtnStatus"));
		UnityEngine.Transform buttonBg = p.Find("Tong_List_Element_Button_BG");
		Tong_Join_Guild_Button tong_Join_Guild_Button = (Tong_Join_Guild_Button)buttonBg.GetComponent("Tong_Join_Guild_Button");
		// The rank stored on the button is what the ChangeBtn handler matches against.
		tong_Join_Guild_Button.setGuildID(gangId, rank);
		tong_Join_Guild_Button.setButtonState(btnStatus);
	}

	/// <summary>
	/// Records the new button state in every cached entry with this rank, so later redraws from the
	/// same batch show it instead of the state the batch arrived with.
	/// </summary>
	private void on_tong_list_btn_clicked(int _rank, bool _state)
	{
		int length = HxArray.getLength((Array)RuntimeServices.Coerce(TongListArr, typeof(Array)));
		for (int i = 0; i < length; i++)
		{
			haxe.lang.DynamicObject dynamicObject = (haxe.lang.DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(TongListArr, typeof(Array)), i), typeof(haxe.lang.DynamicObject));
			if (RuntimeServices.EqualityOperator(Reflect.field(dynamicObject, "Rank"), _rank))
			{
				Reflect.setField(dynamicObject, "BtnStatus", _state);
			}
		}
	}

	/// <summary>
	/// Dispatches on EventThingsName: Init loads a batch, Show and Hide play the window animations,
	/// and ChangeBtn updates a button state; other names are ignored.
	/// </summary>
	public virtual void On_HxOn_HxJoinGuildScene(Notification e)
	{
		Tong_Create_TongsList_Element self = this;
		string text = (string)RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string));
		string thingsName = text;
		if (thingsName == "Init")
		{
			// InitData overwrites this value from MaxPage right after.
			TotalPage = 13;
			ClickLayer.NowClickLayer = 1;
			haxe.lang.DynamicObject info = (haxe.lang.DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject));
			InitData(info);
			return;
		}
		if (thingsName == "Show")
		{
			Initiation.animation.Play("Windows_Show");
			return;
		}
		if (!(thingsName == "Hide"))
		{
			if (thingsName == "ChangeBtn")
			{
				haxe.lang.DynamicObject dynamicObject = (haxe.lang.DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject));
				int rank = RuntimeServices.UnboxInt32(Reflect.field(dynamicObject, "Rank"));
				bool btnState = RuntimeServices.UnboxBoolean(Reflect.field(dynamicObject, "Status"));
				// All 24 pooled rows are checked, hidden ones included, and every row whose button
				// rank matches is updated.
				int count = TongTransformArr.Count;
				int index = 0;
				while (index < count)
				{
					UnityEngine.Transform element = TongTransformArr[index] as UnityEngine.Transform;
					Tong_Join_Guild_Button tong_Join_Guild_Button = (Tong_Join_Guild_Button)element.GetComponentInChildren(typeof(Tong_Join_Guild_Button));
					if (tong_Join_Guild_Button.m_guildRank == rank)
					{
						tong_Join_Guild_Button.setButtonState(btnState);
					}
					index++;
				}
				// The cached data is updated too, because page drags redraw rows from it.
				self.on_tong_list_btn_clicked(rank, btnState);
			}
			return;
		}
		Initiation.animation.Play("Windows_Hide");
		// EventParam 1 keeps the page and moves Tong_Initiation to x = 11. Any other value resets
		// the click layer and destroys Tong_Page(Clone) at once rather than at frame end.
		int hideParam = RuntimeServices.UnboxInt32(Reflect.field(e.data, "EventParam"));
		if (hideParam != 1)
		{
			ClickLayer.NowClickLayer = 0;
			UnityEngine.Object.DestroyImmediate(UnityEngine.GameObject.Find("Tong_Page(Clone)"));
		}
		else
		{
			int hiddenX = 11;
			UnityEngine.Vector3 position = UnityEngine.GameObject.Find("Tong_Initiation").transform.position;
			position.x = hiddenX;
			UnityEngine.GameObject.Find("Tong_Initiation").transform.position = position;
		}
	}

	/// <summary>
	/// Stores the batch and its page bounds, then builds the pool on the first call or refills it
	/// on later calls. The refill direction comes from LastPage and NowPage as the last drag left
	/// them.
	/// </summary>
	public virtual void InitData(haxe.lang.DynamicObject info)
	{
		Tong_Create_TongsList_Element self = this;
		TongListArr = Reflect.field(info, "Items");
		TongListNum = RuntimeServices.UnboxInt32(Reflect.field(info, "ItemsLength"));
		TotalPage = RuntimeServices.UnboxInt32(Reflect.field(info, "MaxPage"));
		StartPage = RuntimeServices.UnboxInt32(Reflect.field(info, "StartPage"));
		if (FirstTimeInit)
		{
			Page_Drag_H page_Drag_H = (Page_Drag_H)gameObject.GetComponent(typeof(Page_Drag_H));
			// The drag component receives the page count and start page only here; later batches
			// do not update it.
			page_Drag_H.init_page_info(TotalPage, StartPage, 3.114744f);
			self.init_create_list_array_info();
			FirstTimeInit = false;
		}
		else
		{
			self.set_list_array_info();
		}
	}

	/// <summary>
	/// Posts a ChangePage click event carrying the wanted page number to main_on_event; nothing
	/// here waits for a reply.
	/// </summary>
	private void sendNextPage(int pageNum)
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "Gang");
		Reflect.setField(dynamicObject, "EventFrom", "UIGangAskIn");
		Reflect.setField(dynamicObject, "EventThingsName", "ChangePage");
		Reflect.setField(dynamicObject, "EventParam", pageNum);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual void Main()
	{
	}
}
