using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace Server
{
/// <summary>
/// Stand-in for the game's HTTP servers: a small HTTP/1.1 listener on 127.0.0.1. The platform
/// server answers GET /?&lt;escaped JSON&gt; by its Code (1002_x); /user/... goes to the account
/// server; /pay/check always answers unpaid; /assets/... answers an empty body.
/// </summary>
internal class HttpSide : Listener
{
	readonly StandIn server;
	readonly AccountServer accounts;

	public HttpSide(StandIn server)
	{
		this.server = server;
		accounts = new AccountServer(server);
	}

	protected override void Serve(TcpClient client)
	{
		using (client)
		{
			try
			{
				NetworkStream stream = client.GetStream();
				string[] head = ReadHead(stream).Split("\r\n");
				string[] first = head[0].Split(' ');
				int length = 0;
				foreach (string line in head)
					if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
						length = int.Parse(line.Substring(15).Trim());
				byte[] body = new byte[length];
				for (int got = 0; got < length; )
				{
					int n = stream.Read(body, got, length - got);
					if (n <= 0) throw new EndOfStreamException();
					got += n;
				}
				string reply = Answer(first[0], first[1], Encoding.UTF8.GetString(body));
				byte[] data = Encoding.UTF8.GetBytes(reply ?? string.Empty);
				string status = reply == null ? "404 Not Found" : "200 OK";
				byte[] top = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + data.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(top, 0, top.Length);
				stream.Write(data, 0, data.Length);
			}
			catch (Exception e)
			{
				server.Write("http: " + e.Message);
			}
		}
	}

	static string ReadHead(Stream stream)
	{
		List<byte> bytes = new List<byte>();
		while (bytes.Count < 4 || bytes[^4] != '\r' || bytes[^3] != '\n' || bytes[^2] != '\r' || bytes[^1] != '\n')
		{
			int b = stream.ReadByte();
			if (b < 0) throw new EndOfStreamException();
			bytes.Add((byte)b);
		}
		return Encoding.ASCII.GetString(bytes.ToArray(), 0, bytes.Count - 4);
	}

	/// <summary>The reply body, or null for 404.</summary>
	string Answer(string method, string target, string body)
	{
		int q = target.IndexOf('?');
		string path = q < 0 ? target : target.Substring(0, q);
		string query = q < 0 ? string.Empty : target.Substring(q + 1);
		string reply = null;
		if (path.StartsWith("/user/"))
			reply = accounts.Answer(path.Substring(6).Trim('/'), Form(body));
		else if (path == "/pay/check")
			reply = "{\"code\":-1032}";
		else if (path.StartsWith("/assets/"))
			reply = string.Empty;
		else if (query.Length > 0)
			reply = Platform(WebUtility.UrlDecode(query));
		server.Write("http " + method + " " + path + (query.Length > 0 ? " " + WebUtility.UrlDecode(query) : string.Empty) + (body.Length > 0 ? " " + body : string.Empty) + " -> " + (reply ?? "404"));
		return reply;
	}

	static Dictionary<string, string> Form(string body)
	{
		Dictionary<string, string> form = new Dictionary<string, string>();
		foreach (string pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
		{
			int eq = pair.IndexOf('=');
			form[WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq))] = eq < 0 ? string.Empty : WebUtility.UrlDecode(pair.Substring(eq + 1));
		}
		return form;
	}

	/// <summary>{"Code":..,"ServerData":{"code":..,"content":..}} for a platform request.</summary>
	string Platform(string json)
	{
		JsonNode request;
		try { request = JsonNode.Parse(json); }
		catch (Exception) { return StandIn.Text(new JsonObject { ["ServerData"] = new JsonObject { ["code"] = -1002 } }); }
		string code = StandIn.Str(request?["Code"]);
		JsonObject data = request?["ServerData"] as JsonObject ?? new JsonObject();
		JsonNode answer;
		switch (code)
		{
			case "1002_0": answer = Session(data); break;
			case "1002_1": answer = CreateRole(data); break;
			case "1002_3": answer = ServerList(data); break;
			case "1002_4": answer = SetOnline(data); break;
			// Payment always answers unpaid: the order is refused (the client shows its plain failure tip).
			case "1002_100": answer = Code(-3); break;
			default: answer = server.Replies[code]?.DeepClone() ?? Code(-1000); break;
		}
		return StandIn.Text(new JsonObject { ["Code"] = code, ["ServerData"] = answer });
	}

	static JsonObject Code(int code, JsonNode content = null)
	{
		return new JsonObject { ["code"] = code, ["content"] = content ?? new JsonObject() };
	}

	/// <summary>1002_0: the session for a sign-in plug-in's openid.</summary>
	JsonNode Session(JsonObject data)
	{
		string openId = StandIn.Str(data["openid"]), pf = StandIn.Str(data["pf"]);
		if (openId.Length == 0) return Code(-1002);
		Memory.Account a = server.Memory.FindAccount(x => x.OpenId == openId) ?? server.Memory.AddAccount(null, null, pf, openId);
		return Code(0, new JsonObject { ["sessionid"] = a.SessionId, ["id"] = a.Id, ["pf"] = a.Pf });
	}

	/// <summary>1002_1: a new role in an area; it becomes the account's last login.</summary>
	JsonNode CreateRole(JsonObject data)
	{
		string nickname = StandIn.Str(data["nickname"]).Trim(), areaId = StandIn.Str(data["areaId"]), openId = StandIn.Str(data["openid"]);
		if (nickname.Length == 0 || nickname.Length > 30) return Code(-1020);
		if (areaId != "1") return Code(-1060);
		if (server.Memory.FindRole(r => r.Nickname == nickname) != null) return Code(-1011);
		if (server.Memory.Roles(openId, areaId).Count >= 2) return Code(-1019);
		int.TryParse(StandIn.Str(data["sex"]), out int sex);
		Memory.Role role = server.Memory.AddRole(nickname, sex, openId, StandIn.Str(data["pf"]), areaId);
		return Code(0, new JsonObject { ["nickname"] = role.Nickname, ["user_id"] = role.UserId, ["pf"] = role.Pf, ["openid"] = role.OpenId, ["areaId"] = role.AreaId });
	}

	/// <summary>1002_3: the one area, with the account's roles in it, and the last login.</summary>
	JsonNode ServerList(JsonObject data)
	{
		string openId = StandIn.Str(data["openid"]);
		JsonArray roles = new JsonArray();
		foreach (Memory.Role r in server.Memory.Roles(openId, "1"))
			roles.Add(new JsonObject { ["id"] = r.UserId, ["areaId"] = r.AreaId, ["pf"] = r.Pf, ["openid"] = r.OpenId, ["user_id"] = r.UserId, ["nickname"] = r.Nickname, ["jointime"] = r.JoinTime, ["sex"] = r.Sex, ["logintime"] = r.LoginTime, ["level"] = r.Level });
		JsonArray areas = new JsonArray { new JsonObject { ["id"] = "1", ["name"] = "Local 1", ["url"] = server.AreaUrl, ["host"] = server.AreaHost, ["players"] = roles.Count, ["state"] = "open", ["roles"] = roles } };
		Memory.Role last = server.Memory.LastLogin(openId);
		JsonNode lastLogin = last == null ? null : new JsonObject { ["areaId"] = last.AreaId, ["url"] = server.AreaUrl, ["host"] = server.AreaHost, ["nickname"] = last.Nickname, ["user_id"] = last.UserId, ["pf"] = last.Pf, ["openid"] = last.OpenId };
		return Code(0, new JsonObject { ["lastlogin"] = lastLogin, ["areas"] = areas });
	}

	/// <summary>1002_4: the role goes online and becomes the last login.</summary>
	JsonNode SetOnline(JsonObject data)
	{
		string openId = StandIn.Str(data["openid"]), userId = StandIn.Str(data["user_id"]);
		Memory.Role role = server.Memory.FindRole(r => r.OpenId == openId && r.UserId.ToString() == userId);
		if (role == null) return Code(-1005);
		server.Memory.SetOnline(role);
		return Code(0);
	}
}
}
