using System;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Server
{
/// <summary>
/// Stand-in for the game's servers on 127.0.0.1: the platform and account servers over HTTP and the
/// game socket over TCP. Socket replies come from replies.json beside the assembly.
/// </summary>
public class StandIn
{
	public int HttpPort { get; private set; }
	public int TcpPort { get; private set; }
	/// <summary>Gets each request the server answers (null: silent).</summary>
	public Action<string> Log;

	internal readonly Memory Memory = new Memory();
	/// <summary>The data file's entries by code (a test may change one).</summary>
	public JsonObject Replies;
	HttpSide http;
	SocketSide socket;

	static readonly JsonSerializerOptions Plain = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

	/// <summary>Starts both sides; 0 picks a free port. The actual ports are in HttpPort and TcpPort.</summary>
	public void Start(int httpPort, int tcpPort)
	{
		Replies = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "replies.json"))).AsObject();
		socket = new SocketSide(this);
		TcpPort = socket.Start(tcpPort);
		http = new HttpSide(this);
		HttpPort = http.Start(httpPort);
	}

	public void Stop()
	{
		http?.Stop();
		socket?.Stop();
	}

	/// <summary>Sends the push {"Code":code,"ServerData":serverData} to every socket client.</summary>
	public void Push(string code, string serverData)
	{
		socket.Push(Text(new JsonObject { ["Code"] = code, ["ServerData"] = JsonNode.Parse(serverData) }));
	}

	internal string AreaUrl => "http://127.0.0.1:" + HttpPort + "/php/api/";
	internal string AreaHost => "127.0.0.1:" + TcpPort;

	internal void Write(string line)
	{
		Log?.Invoke(line);
	}

	/// <summary>
	/// Compact JSON. '+' and '%' are written as \u escapes, so callers that pass the text through
	/// WWW.UnEscapeURL first still read it unchanged.
	/// </summary>
	internal static string Text(JsonNode node)
	{
		return (node?.ToJsonString(Plain) ?? "null").Replace("+", "\\u002B").Replace("%", "\\u0025");
	}

	internal static string Str(JsonNode node)
	{
		return node?.ToString() ?? string.Empty;
	}

	/// <summary>
	/// The ServerData for a socket request: the data file's entry with its placeholders filled in
	/// ($userId, $userIdText: the id as a string, $nickname, $sex, $level, $now, $req.field;
	/// {"$sex":{"0":female,"1":male}} picks by the role's sex), or {"code":0,"content":{}} for a
	/// code without an entry.
	/// </summary>
	internal JsonNode Reply(string code, JsonNode request, Memory.Role role)
	{
		JsonNode entry = Replies[code]?.DeepClone() ?? new JsonObject { ["code"] = 0, ["content"] = new JsonObject() };
		return Fill(entry, request, role);
	}

	JsonNode Fill(JsonNode node, JsonNode request, Memory.Role role)
	{
		if (node is JsonObject sw && sw.Count == 1 && sw["$sex"] is JsonObject bySex)
			return Fill(bySex[role.Sex == 0 ? "0" : "1"]?.DeepClone(), request, role);
		if (node is JsonObject o)
			foreach (string key in o.Select(p => p.Key).ToList())
			{
				JsonNode n = Fill(o[key], request, role);
				if (n != o[key]) o[key] = n;
			}
		if (node is JsonArray a)
			for (int i = 0; i < a.Count; i++)
			{
				JsonNode n = Fill(a[i], request, role);
				if (n != a[i]) a[i] = n;
			}
		if (node is JsonValue v && v.TryGetValue(out string s) && s.StartsWith("$"))
		{
			if (s.StartsWith("$req."))
				return (request as JsonObject)?[s.Substring(5)]?.DeepClone();
			switch (s)
			{
				case "$userId": return role.UserId;
				case "$userIdText": return role.UserId.ToString();
				case "$nickname": return role.Nickname;
				case "$sex": return role.Sex;
				case "$level": return role.Level;
				case "$now": return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			}
		}
		return node;
	}
}
}
