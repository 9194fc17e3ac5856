using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace Server
{
/// <summary>
/// Stand-in for the game's account server (POST forms to user/...). Replies are
/// {"code":0,"content":{..}} or an error code the client maps to its own message.
/// </summary>
internal class AccountServer
{
	readonly StandIn server;

	public AccountServer(StandIn server)
	{
		this.server = server;
	}

	public string Answer(string action, Dictionary<string, string> form)
	{
		JsonObject reply;
		try { reply = Act(action, form, server.Memory); }
		catch (KeyNotFoundException) { reply = Code(-1002); }
		return StandIn.Text(reply);
	}

	static JsonObject Code(int code, JsonNode content = null)
	{
		return new JsonObject { ["code"] = code, ["content"] = content ?? new JsonObject() };
	}

	static JsonObject Signed(Memory.Account a)
	{
		return Code(0, new JsonObject { ["id"] = a.Id, ["sessionid"] = a.SessionId, ["pf"] = a.Pf, ["openid"] = a.OpenId });
	}

	JsonObject Act(string action, Dictionary<string, string> form, Memory memory)
	{
		string name = form.GetValueOrDefault("username", string.Empty);
		Memory.Account a = name.Length == 0 ? null : memory.FindAccount(x => x.Name == name);
		switch (action)
		{
			case "signup":
				if (name.Length == 0 || form["password"].Length == 0) return Code(-1002);
				if (form["password"] != form["repassword"]) return Code(-1012);
				if (a != null) return Code(-1017);
				return Signed(memory.AddAccount(name, form["password"], form["pf"]));
			case "login":
				if (a == null) return Code(-1018);
				if (a.Password != form["password"]) return Code(-1015);
				a.SessionId = Guid.NewGuid().ToString("N");
				return Signed(a);
			case "devicelogin":
				string device = "device:" + form["deviceid"];
				a = memory.FindAccount(x => x.Name == device) ?? memory.AddAccount(device, null, form["pf"]);
				a.SessionId = Guid.NewGuid().ToString("N");
				return Signed(a);
			case "checktype":
				if (a == null) return Code(-1018);
				return Code(0, new JsonObject { ["type"] = a.Email != null ? "email" : a.Phone != null ? "phone" : "none", ["username"] = a.Name });
			case "getcode":
			case "valid":
				string email = form["email"];
				a = memory.FindAccount(x => x.Email == email);
				if (a == null) return Code(-1059);
				if (action == "getcode")
				{
					a.Code = Random.Shared.Next(100000, 1000000).ToString();
					server.Write("mail to " + email + ": validation code " + a.Code);
					return Code(0);
				}
				if (a.Code == null || a.Code != form["validcode"]) return Code(-1057);
				a.MayReset = true;
				return Code(0);
			case "reset":
				if (a == null) return Code(-1018);
				if (!a.MayReset) return Code(-1057);
				if (form["npassword"] != form["repassword"]) return Code(-1012);
				a.Password = form["npassword"];
				a.MayReset = false;
				return Code(0);
			case "modify":
				if (a == null) return Code(-1018);
				if (a.Password != form["oldpassword"]) return Code(-1015);
				if (form["npassword"] != form["repassword"]) return Code(-1012);
				a.Password = form["npassword"];
				return Code(0);
			case "binding":
				if (a == null) return Code(-1018);
				if (a.Password != form["password"]) return Code(-1015);
				string mail = form["email"], phone = form.GetValueOrDefault("phone");
				if (memory.FindAccount(x => x != a && x.Email == mail) != null) return Code(-1014);
				if (phone != null && memory.FindAccount(x => x != a && x.Phone == phone) != null) return Code(-1054);
				a.Email = mail;
				a.Phone = phone ?? a.Phone;
				return Code(0);
		}
		return Code(-1000);
	}
}
}
