// The mail module, which was missing: written from its callers (HxMain, HxMainMenu, Hx_Hero_HeroManager,
// HxMessageManager) and from the Mail_* scripts that show what it sends.
using System;
using haxe.lang;

/// <summary>
/// Mail: the inbox with its All/System/Private tabs, reading a mail, writing one, deleting the selected ones and
/// taking a mail's goods, plus the new-mail flash on the menu's mail button. A mail's Index in the windows is its
/// place in mails. Server mail: {id, type (1 system, 2 private), title, sender, time, status (1 read), hasGoods};
/// a read mail adds content, currency {copper, gold, exp, physical, endurance, geste} and goods [{type, sampleId,
/// count}].
/// </summary>
public class HxMailPanel : haxe.lang.HxObject
{
	/// <summary>
	/// The constructor runs __hx_ctor, and __hx_ctor sets nothing. The lists and the tab are only
	/// ready once init has run.
	/// </summary>
	public    HxMailPanel()
	{
		global::HxMailPanel.__hx_ctor(this);
	}

	/// <summary>
	/// This constructor leaves every field at its default, so mails and selected stay null until
	/// init is called.
	/// </summary>
	public    HxMailPanel(haxe.lang.EmptyObject empty)
	{
	}

	public static   void __hx_ctor(global::HxMailPanel __temp_me)
	{
	}

	/// <summary>
	/// The instance is created lazily on the first call, and the same object is returned after
	/// that. init is not called here, so the caller must call it before any event or reply reaches
	/// the panel.
	/// </summary>
	public static   global::HxMailPanel instance()
	{
		if (( global::HxMailPanel.m_instance == default(global::HxMailPanel) ))
		{
			global::HxMailPanel.m_instance = new global::HxMailPanel();
		}

		return global::HxMailPanel.m_instance;
	}

	public static global::HxMailPanel m_instance;

	/// <summary>
	/// This object's event_out receives every window event that mailOut builds. It is never
	/// assigned in this class.
	/// </summary>
	public  object root;

	/// <summary>
	/// Holds the server's list in the order the reply gave it. Removing a mail shifts the Index of
	/// every later mail, which is why each list change also rebuilds the rows and clears the
	/// selection.
	/// </summary>
	public  global::Array<object> mails;

	/// <summary>
	/// The Indexes of the selected mails.
	/// </summary>
	public  global::Array<object> selected;

	/// <summary>
	/// "All", "System" or "Private".
	/// </summary>
	public  string tab;

	/// <summary>
	/// The mail shown in the read window, or null.
	/// </summary>
	public  object detail;

	/// <summary>
	/// True from MenuOpen until the first list reply, which shows the window.
	/// </summary>
	public  bool isInit;

	/// <summary>
	/// Set by the first list reply and cleared when the inbox is hidden. D_TipsMail refreshes the
	/// list only while it is true.
	/// </summary>
	public  bool isOpen;

	/// <summary>
	/// Resets all panel state. The tab returns to All and both flags become false.
	/// </summary>
	public virtual   void init()
	{
		this.mails = new global::Array<object>();
		this.selected = new global::Array<object>();
		this.tab = "All";
		this.detail = null;
		this.isInit = false;
		this.isOpen = false;
	}

	/// <summary>
	/// Ignores events whose EventNode is not "Mail". A Hide event is checked first, for any source.
	/// Every other event is routed by its EventFrom and then its EventThingsName.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		if (!Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "Mail"))
		{
			return ;
		}

		object from = Runtime.getField(_v, "EventFrom", 346197636, true);
		object p = Runtime.getField(_v, "EventParam", 811699763, true);
		object _g = Runtime.getField(_v, "EventThingsName", 1171064394, true);
		if (Runtime.eq(_g, "Hide"))
		{
			// Hiding the inbox also drops the mail being read. The read window is not told to hide
			// here.
			if (Runtime.eq(from, "UIMailAceept"))
			{
				this.isOpen = false;
				this.detail = null;
				this.mailOut("HxMailAccept", "Hide", null);
			}
			else if (Runtime.eq(from, "UIMailGet"))
			{
				this.detail = null;
				this.mailOut("HxMailGetAccept", "Hide", null);
			}
			else if (Runtime.eq(from, "UIMailWrite"))
			{
				this.mailOut("HxMailWriteAccept", "Hide", null);
			}
		}
		else if (Runtime.eq(from, "UIMailAceept"))
		{
			// The rows are rebuilt for the new tab. The selection is then cleared, because
			// selected Indexes may point at mails the new tab does not show.
			if (( Runtime.eq(_g, "All") || Runtime.eq(_g, "System") || Runtime.eq(_g, "Private") ))
			{
				this.tab = Runtime.toString(_g);
				this.listOut();
				this.clearSelect();
			}
			else if (Runtime.eq(_g, "CancelSelect"))
			{
				this.clearSelect();
			}
			else if (( Runtime.eq(_g, "DeleteSelect") && ( this.selected.length > 0 ) ))
			{
				global::Array<object> ids = new global::Array<object>();
				for (int i = 0; ( i < this.selected.length ); i++)
				{
					ids.push(Runtime.getField(this.mails[Runtime.toInt(this.selected[i])], "id", 23515, true));
				}

				this.deleteMails(ids);
			}
			else if (Runtime.eq(_g, "WriteMail"))
			{
				this.mailOut("HxMailWriteAccept", "Init", null);
				this.mailOut("HxMailWriteAccept", "Show", null);
			}
		}
		else if (Runtime.eq(from, "UIMailMessage"))
		{
			// For this source, p is the mail's Index in mails. If the mail at that place has no
			// id, the event is dropped.
			if (( Runtime.getField(this.mails[Runtime.toInt(p)], "id", 23515, true) == null ))
			{
				return ;
			}

			if (Runtime.eq(_g, "Look"))
			{
				// Asks the server for the full mail. The reply, D_MailDetail, fills and shows the
				// read window.
				this.send(global::HxMessageCode.U_CHECK_MAIL, "{\"id\":" + Runtime.toString(Runtime.getField(this.mails[Runtime.toInt(p)], "id", 23515, true)) + "}");
			}
			else if (Runtime.eq(_g, "Select"))
			{
				// remove returns true when the Index was already selected, so this toggles it.
				// With selected [3], selecting 3 gives [] and on false; selecting 5 then gives [5]
				// and on true.
				bool on = !this.selected.remove(Runtime.toInt(p));
				if (on)
				{
					this.selected.push(Runtime.toInt(p));
				}

				// Sends the number selected, whether this row is now selected, and its Index. The
				// last value is the same flag that clearSelect sends as true.
				this.mailOut("HxMailAccept", "Select", new DynamicObject(new global::Array<int>(new int[]{802775178, 843458414, 1363282674, 1416991543}), new global::Array<object>(new object[]{this.selected.length, on, Runtime.toInt(p), false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
		}
		else if (Runtime.eq(from, "UIMailGet"))
		{
			if (Runtime.eq(_g, "Get"))
			{
				// For the read window, p is the mail's id, not an Index. The reply is
				// D_getRewards.
				this.send(global::HxMessageCode.U_GET_MAIL_GOODS, "{\"id\":" + Runtime.toString(p) + "}");
			}
			else if (Runtime.eq(_g, "Delete"))
			{
				// A single id is wrapped in an array, so it uses the same request as a multiple
				// delete.
				this.deleteMails(new global::Array<object>(new object[]{p}));
			}
			else if (Runtime.eq(_g, "Reply"))
			{
				// The write window is initialised with p before it is shown.
				this.mailOut("HxMailWriteAccept", "Init", p);
				this.mailOut("HxMailWriteAccept", "Show", null);
			}
			else if (Runtime.eq(_g, "Instruct"))
			{
				// p is a good from the read window. Its SampleId opens that good's tips.
				global::HxManageUI.instance().CreateTips(Runtime.toString(Runtime.getField(p, "SampleId", 645151429, true)));
			}
		}
		else if (( Runtime.eq(from, "UIMailWrite") && Runtime.eq(_g, "Send") ))
		{
			// The receiver, title and text go to sendMail, which checks them before sending.
			this.sendMail(Runtime.toString(Runtime.getField(p, "GetPeople", 1464759141, true)), Runtime.toString(Runtime.getField(p, "Theme", 582217193, true)), Runtime.toString(Runtime.getField(p, "Contain", 1724229556, true)));
		}
	}

	/// <summary>
	/// Opening follows this chain. MenuOpen sets isInit and shows loading, then creates the window
	/// with this panel as owner. UICreated then asks for the list, and D_RequestMail releases the
	/// loading and shows the window.
	/// </summary>
	public virtual   void MenuOpen()
	{
		this.isInit = true;
		global::HxLoading.Register(global::HxLoading.Mail, default(Null<bool>));
		global::HxCreate.Create(new DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Mail})), default(Null<bool>));
	}

	public virtual   void UICreated(object Mark)
	{
		// The request has no body, so the literal "null" is sent as its data.
		this.send(global::HxMessageCode.U_REQUEST_MAILLIST, "null");
	}

	/// <summary>
	/// Asked once at the start of the game; the reply (D_TipsMailInGame) says how many mails are unread.
	/// </summary>
	public virtual   void GetMailStatus()
	{
		this.send(global::HxMessageCode.U_GET_MAIL_NEW, "null");
	}

	/// <summary>
	/// Wraps a code and a JSON body in an HxMessage and sends its gcontent through the message
	/// manager.
	/// </summary>
	public virtual   void send(string code, string serverData)
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = code;
		msg.serverData = serverData;
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}

	/// <summary>
	/// {"ids":[..]}; the reply is D_DeleteMail.
	/// </summary>
	public virtual   void deleteMails(global::Array<object> ids)
	{
		// The ids are joined with commas as they stand. For example, [11,13] becomes
		// {"ids":[11,13]}.
		this.send(global::HxMessageCode.U_DELETE_MAIL, "{\"ids\":[" + ids.join(",") + "]}");
	}

	/// <summary>
	/// The checks run in order: empty receiver, empty text, then sending to oneself. Each one that
	/// fails shows its own notice and sends nothing. An empty title is allowed.
	/// </summary>
	public virtual   void sendMail(string receiver, string title, string content)
	{
		if (( ( receiver == null ) || ( receiver == "" ) ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(47), null);
		}
		else if (( ( content == null ) || ( content == "" ) ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(48), null);
		}
		else if (( receiver == global::HxRoleUser.instance().nickName ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(49), null);
		}
		else
		{
			// Json.stringify quotes each string and escapes it. A null title is sent as "".
			this.send(global::HxMessageCode.U_SEND_MAIL, "{\"receiver\":" + global::haxe.Json.stringify(receiver, default(Null<object>)) + ",\"title\":" + global::haxe.Json.stringify(title ?? "", default(Null<object>)) + ",\"content\":" + global::haxe.Json.stringify(content, default(Null<object>)) + "}");
		}
	}

	/// <summary>
	/// Pushed when mail arrives: content {count} unread.
	/// </summary>
	public virtual   void D_TipsMail(object _v)
	{
		// The mail button flashes on every push. The list is asked for again only while the inbox
		// is open.
		global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Mail, true);
		if (this.isOpen)
		{
			this.send(global::HxMessageCode.U_REQUEST_MAILLIST, "null");
		}
	}

	/// <summary>
	/// Reply to GetMailStatus: content {count} unread.
	/// </summary>
	public virtual   void D_TipsMailInGame(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Mail, ( Runtime.toInt(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "count", 1248019663, true)) > 0 ));
		}
	}

	/// <summary>
	/// Reply to the list request: content {mails}. The first one after MenuOpen shows the window.
	/// </summary>
	public virtual   void D_RequestMail(object _v)
	{
		// The loading is released before the code is checked, so a failed first reply still
		// removes it. isInit stays true in that case, so the next good reply still opens the
		// window.
		if (this.isInit)
		{
			global::HxLoading.Release(global::HxLoading.Mail, default(Null<bool>));
		}

		if (!Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			return ;
		}

		// The whole list is replaced. The old selected Indexes may no longer match, so they are
		// dropped.
		this.mails = (global::Array<object>) ((global::Array) Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "mails", 52099164, true)).cast<object>();
		this.selected = new global::Array<object>();
		// The first reply after MenuOpen opens the inbox on the All tab. Later replies only redraw
		// the rows and clear the inbox's selection.
		if (this.isInit)
		{
			this.isInit = false;
			this.isOpen = true;
			this.tab = "All";
			this.listOut();
			this.mailOut("HxMailAccept", "Show", null);
		}
		else
		{
			this.listOut();
			this.clearSelect();
		}

		// The menu flash is recomputed from the new list.
		this.flashUnread();
	}

	/// <summary>
	/// Reply to Look: content is the mail. It is marked read, and its goods' data is loaded before the read window
	/// is filled.
	/// </summary>
	public virtual   void D_MailDetail(object _v)
	{
		if (!Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			return ;
		}

		// detail is the full mail from this reply, a separate object from its entry in mails. That
		// entry is found by id.
		this.detail = Runtime.getField(_v, "content", 427265337, true);
		int i = this.indexOf(Runtime.getField(this.detail, "id", 23515, true));
		// Only an unread mail is changed. Its status becomes 1 locally without another list
		// request, its row is greyed, and the flash is updated.
		if (( ( i >= 0 ) && !Runtime.eq(Runtime.getField(this.mails[i], "status", 100394802, true), 1) ))
		{
			Runtime.setField(this.mails[i], "status", 100394802, 1);
			this.resetOut(i);
			this.flashUnread();
		}

		// Starts the load chain at step 0.
		this.showDetail(0);
	}

	/// <summary>
	/// Step 0 loads the items that are not loaded yet, step 1 the tattoos, step 2 fills and shows the read window.
	/// </summary>
	public virtual   void showDetail(int step)
	{
		// The missing items and tattoos are recounted on every step. For example, with one missing
		// item and one missing tattoo: step 0 loads the item, DataInGood calls step 1, which loads
		// the tattoo, and DataInTattoo calls step 2, which shows the window. With nothing missing,
		// step 0 shows it at once.
		global::Array<object> items = new global::Array<object>();
		global::Array<object> tattoos = new global::Array<object>();
		global::Array goods = (global::Array) Runtime.getField(this.detail, "goods", 402194582, true);
		for (int i = 0; ( ( goods != null ) && ( i < goods.length ) ); i++)
		{
			string id = Runtime.toString(Runtime.getField(goods[i], "sampleId", 1287814821, true));
			if (Runtime.eq(Runtime.getField(goods[i], "type", 1292432058, true), "TATTOO"))
			{
				if (( global::HxDataManager.instance().getTattooSO(id) == null ))
				{
					tattoos.push(id);
				}
			}
			else if (( global::HxDataManager.instance().getItemSO(id) == null ))
			{
				// Items are asked for as {id} objects, while tattoos are asked for as plain ids.
				items.push(new DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{id}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
		}

		if (( ( step < 1 ) && ( items.length > 0 ) ))
		{
			// The mark carries this panel as owner. When the data is in, the loader calls
			// DataInGood here.
			global::HxDataManager.instance().loadGoodByIds(new DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), items);
		}
		else if (( ( step < 2 ) && ( tattoos.length > 0 ) ))
		{
			global::HxDataManager.instance().loadTattoosByIds(new DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), tattoos);
		}
		else
		{
			this.mailOut("HxMailGetAccept", "Init", this.detailParam());
			this.mailOut("HxMailGetAccept", "Show", null);
		}
	}

	/// <summary>
	/// Resumes at step 1, so items are not asked for a second time even if some are still missing.
	/// </summary>
	public virtual   void DataInGood(object _v)
	{
		this.showDetail(1);
	}

	public virtual   void DataInTattoo(object _v)
	{
		this.showDetail(2);
	}

	/// <summary>
	/// The read window's fields; Rewards is null once the goods are taken, which disables the take button.
	/// </summary>
	public virtual   object detailParam()
	{
		object d = this.detail;
		object rewards = null;
		// Rewards are built only while hasGoods is true. Each currency amount is converted to an
		// int.
		if (Runtime.toBool(Runtime.getField(d, "hasGoods", 609307356, true)))
		{
			object c = Runtime.getField(d, "currency", 457508689, true);
			object status = new DynamicObject(new global::Array<int>(new int[]{792903360, 1333675029, 1493275559, 1818731110, 1880995274, 2109786937}), new global::Array<object>(new object[]{Runtime.toInt(Runtime.getField(c, "gold", 1147769504, true)), Runtime.toInt(Runtime.getField(c, "geste", 291501382, true)), Runtime.toInt(Runtime.getField(c, "endurance", 925807559, true)), Runtime.toInt(Runtime.getField(c, "physical", 1220568599, true)), Runtime.toInt(Runtime.getField(c, "exp", 5049501, true)), Runtime.toInt(Runtime.getField(c, "copper", 1227642649, true))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::Array<object> list = new global::Array<object>();
			global::Array goods = (global::Array) Runtime.getField(d, "goods", 402194582, true);
			for (int i = 0; ( ( goods != null ) && ( i < goods.length ) ); i++)
			{
				string id = Runtime.toString(Runtime.getField(goods[i], "sampleId", 1287814821, true));
				bool tattoo = Runtime.eq(Runtime.getField(goods[i], "type", 1292432058, true), "TATTOO");
				object so = ( tattoo ) ? (global::HxDataManager.instance().getTattooSO(id)) : (global::HxDataManager.instance().getItemSO(id));
				// The good's point is parsed from the JSON text in its data. If the data is not
				// loaded, the point is null.
				object point = ( so == null ) ? (null) : (global::haxe.Json.parse(Runtime.toString(( tattoo ) ? (Runtime.getField(so, "tattooPoint", 73924227, true)) : (Runtime.getField(so, "goodPoint", 154956243, true)))));
				// Each row holds the sample id, the count as a string, and the kind, "Tattoo" or
				// "Good".
				list.push(new DynamicObject(new global::Array<int>(new int[]{16379, 5496390, 937565914, 2078000880}), new global::Array<object>(new object[]{id, global::Std.@string(Runtime.getField(goods[i], "count", 1248019663, true)), ( tattoo ) ? ("Tattoo") : ("Good"), point}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}

			rewards = new DynamicObject(new global::Array<int>(new int[]{723939414, 982539090}), new global::Array<object>(new object[]{list, status}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}

		string sender = Runtime.toString(Runtime.getField(d, "sender", 1803863989, true));
		bool isPrivate = Runtime.eq(Runtime.getField(d, "type", 1292432058, true), 2);
		// The text gets a fixed format prefix. Type 2 gets label 717 and any other type gets 716.
		// The last field is true only for a private mail with a non-empty sender.
		return new DynamicObject(new global::Array<int>(new int[]{3404210, 16379, 538524629, 582217193, 758940238, 937565914, 2031029764, 2045999370}), new global::Array<object>(new object[]{"<s:0.042><c:ffffff>" + global::Std.@string(Runtime.getField(d, "content", 427265337, true)), Runtime.toInt(Runtime.getField(d, "id", 23515, true)), this.senderText(d), Runtime.toString(Runtime.getField(d, "title", 272307608, true)), global::Std.@string(Runtime.getField(d, "time", 1291635725, true)), global::HxTEXT.OneString(( isPrivate ) ? (717) : (716)), rewards, ( isPrivate && ( sender != null ) && ( sender != "" ) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}

	/// <summary>
	/// Reply to Get: content {id, rewardsResult}. -2 the bag is full; other codes, nothing to take.
	/// </summary>
	public virtual   void D_getRewards(object _v)
	{
		// On failure, code -2 shows notice 721 and any other non-zero code shows 720. Nothing
		// changes locally.
		object code = Runtime.getField(_v, "code", 1103409453, true);
		if (!Runtime.eq(code, 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(( Runtime.eq(code, -2) ) ? (721) : (720)), null);
			return ;
		}

		object c = Runtime.getField(_v, "content", 427265337, true);
		// The rewards are handed to HxRewardsResult, and Deal applies them.
		global::HxRewardsResult result = new global::HxRewardsResult();
		result.setRewards(Runtime.getField(c, "rewardsResult", 1984689697, true));
		result.Deal(default(Null<int>));
		int i = this.indexOf(Runtime.getField(c, "id", 23515, true));
		if (( i >= 0 ))
		{
			// hasGoods is cleared on the list entry so its row drops the goods mark.
			Runtime.setField(this.mails[i], "hasGoods", 609307356, 0);
			this.resetOut(i);
		}

		// detail is a separate object from the list entry, so it is cleared too. The read window
		// is then rebuilt, and since its Rewards is now null, the take button is disabled.
		if (( ( this.detail != null ) && Runtime.eq(Runtime.getField(this.detail, "id", 23515, true), Runtime.getField(c, "id", 23515, true)) ))
		{
			Runtime.setField(this.detail, "hasGoods", 609307356, 0);
			this.mailOut("HxMailGetAccept", "Init", this.detailParam());
		}
	}

	/// <summary>
	/// Reply to Delete: content {ids}. -1 a mail still holds goods.
	/// </summary>
	public virtual   void D_DeleteMail(object _v)
	{
		// Any non-zero code shows notice 719, and the list stays as it is.
		if (!Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(719), null);
			return ;
		}

		// Each id is looked up again, because earlier removals shift the places. For example, with
		// ids [11,12,13], removing 11 leaves [12,13], and 13 is then found at 1, not 2.
		global::Array ids = (global::Array) Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "ids", 5243960, true);
		for (int i = 0; ( i < ids.length ); i++)
		{
			int n = this.indexOf(ids[i]);
			if (( n >= 0 ))
			{
				this.mails.remove(this.mails[n]);
			}

			// If the mail being read was deleted, the read window is closed.
			if (( ( this.detail != null ) && Runtime.eq(Runtime.getField(this.detail, "id", 23515, true), ids[i]) ))
			{
				this.detail = null;
				this.mailOut("HxMailGetAccept", "Hide", null);
			}
		}

		// After all removals, the rows are rebuilt with their new Indexes, the selection is
		// cleared and the flash is recomputed.
		global::HxMessageManager.Notice(global::HxTEXT.OneString(718), null);
		this.listOut();
		this.clearSelect();
		this.flashUnread();
	}

	/// <summary>
	/// Reply to Send: -1 no player has that name.
	/// </summary>
	public virtual   void D_SendMail(object _v)
	{
		// Success closes the write window. -1 shows notice 723 and any other code shows 724,
		// leaving the window open.
		object code = Runtime.getField(_v, "code", 1103409453, true);
		if (Runtime.eq(code, 0))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(722), null);
			this.mailOut("HxMailWriteAccept", "Hide", null);
		}
		else
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(( Runtime.eq(code, -1) ) ? (723) : (724)), null);
		}
	}

	/// <summary>
	/// Sends the mails of the current tab to the inbox.
	/// </summary>
	public virtual   void listOut()
	{
		// A row's Index is the mail's place in mails, not in rows, so Indexes stay valid whichever
		// tab is shown. Read rows are Gray and unread rows are Yellow.
		global::Array<object> rows = new global::Array<object>();
		for (int i = 0; ( i < this.mails.length ); i++)
		{
			object m = this.mails[i];
			if (this.inTab(m))
			{
				rows.push(new DynamicObject(new global::Array<int>(new int[]{538524629, 582217193, 936769581, 937565914, 1363282674, 1569317187, 2133727977}), new global::Array<object>(new object[]{this.senderText(m), Runtime.toString(Runtime.getField(m, "title", 272307608, true)), global::Std.@string(Runtime.getField(m, "time", 1291635725, true)), global::HxTEXT.OneString(( Runtime.eq(Runtime.getField(m, "type", 1292432058, true), 2) ) ? (717) : (716)), i, ( Runtime.eq(Runtime.getField(m, "status", 100394802, true), 1) ) ? ("Gray") : ("Yellow"), Runtime.toBool(Runtime.getField(m, "hasGoods", 609307356, true))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
		}

		this.mailOut("HxMailAccept", "Init", new DynamicObject(new global::Array<int>(new int[]{373844028, 937565914}), new global::Array<object>(new object[]{rows, this.tab}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}

	public virtual   bool inTab(object m)
	{
		// All matches every mail and Private matches type 2. Any other tab value, in practice
		// System, matches type 1.
		return ( ( this.tab == "All" ) || Runtime.eq(Runtime.getField(m, "type", 1292432058, true), ( this.tab == "Private" ) ? (2) : (1)) );
	}

	/// <summary>
	/// Greys the inbox row of a read mail and drops its goods mark once they are taken.
	/// </summary>
	public virtual   void resetOut(int i)
	{
		// A mail outside the current tab has no row on screen, so no Reset is sent for it.
		if (this.inTab(this.mails[i]))
		{
			this.mailOut("HxMailAccept", "Reset", new DynamicObject(new global::Array<int>(new int[]{914388854, 1068404623, 1363282674}), new global::Array<object>(new object[]{"Gray", Runtime.toBool(Runtime.getField(this.mails[i], "hasGoods", 609307356, true)), i}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
	}

	/// <summary>
	/// Empties the selection and tells the inbox that nothing is selected.
	/// </summary>
	public virtual   void clearSelect()
	{
		this.selected = new global::Array<object>();
		this.mailOut("HxMailAccept", "Select", new DynamicObject(new global::Array<int>(new int[]{843458414, 1416991543}), new global::Array<object>(new object[]{false, true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}

	public virtual   void flashUnread()
	{
		// Becomes true if any mail's status is not 1. An empty list gives false, which stops the
		// flash.
		bool unread = false;
		for (int i = 0; ( i < this.mails.length ); i++)
		{
			unread = ( unread || !Runtime.eq(Runtime.getField(this.mails[i], "status", 100394802, true), 1) );
		}

		global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Mail, unread);
	}

	/// <summary>
	/// A linear search by id using Runtime.eq. It returns the first match, or -1 when no mail has
	/// that id.
	/// </summary>
	public virtual   int indexOf(object id)
	{
		for (int i = 0; ( i < this.mails.length ); i++)
		{
			if (Runtime.eq(Runtime.getField(this.mails[i], "id", 23515, true), id))
			{
				return i;
			}
		}

		return -1;
	}

	/// <summary>
	/// A system mail without a sender shows the system label.
	/// </summary>
	public virtual   string senderText(object m)
	{
		string sender = Runtime.toString(Runtime.getField(m, "sender", 1803863989, true));
		// A null or empty sender shows text 42.
		return ( ( sender == null ) || ( sender == "" ) ) ? (global::HxTEXT.OneString(42)) : (sender);
	}

	public virtual   void mailOut(string from, string thingsName, object param)
	{
		// Every window event has EventNode "Mail", the fixed value "click", and the given source,
		// name and parameter.
		Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, "Mail", "click", param, thingsName}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}

}
