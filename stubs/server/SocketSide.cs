using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Server
{
/// <summary>
/// Stand-in for the game server's socket: one UTF-8 message a line. C&lt;userId&gt; logs in,
/// T&lt;ms&gt; gets TimeCurrent|&lt;ms&gt;*&lt;server ms&gt;, P&lt;url&gt;?v=&lt;escaped JSON&gt; gets
/// php_return|{"Code":..,"ServerData":..}.
/// </summary>
internal class SocketSide : Listener
{
	class Client
	{
		public TcpClient Tcp;
		public StreamWriter Writer;
		public int UserId;
	}

	readonly StandIn server;
	readonly List<Client> clients = new List<Client>();

	public SocketSide(StandIn server)
	{
		this.server = server;
	}

	public override void Stop()
	{
		base.Stop();
		lock (clients)
			foreach (Client c in clients)
				c.Tcp.Close();
	}

	public void Push(string json)
	{
		lock (clients)
			foreach (Client c in clients)
				Send(c, "recal_form_server|" + json);
	}

	protected override void Serve(TcpClient tcp)
	{
		NetworkStream stream = tcp.GetStream();
		Client c = new Client { Tcp = tcp, Writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true } };
		lock (clients) clients.Add(c);
		try
		{
			StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
			string line;
			while ((line = reader.ReadLine()) != null)
				Answer(c, line.TrimEnd('\r'));
		}
		catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
		lock (clients) clients.Remove(c);
		tcp.Close();
	}

	void Send(Client c, string line)
	{
		lock (c)
		{
			try { c.Writer.WriteLine(line); }
			catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
		}
	}

	void Answer(Client c, string line)
	{
		if (line.Length == 0) return;
		switch (line[0])
		{
			case 'C':
				int.TryParse(line.Substring(1), out c.UserId);
				server.Write("tcp " + line);
				return;
			case 'T':
				Send(c, "TimeCurrent|" + line.Substring(1) + "*" + DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
				return;
			case 'P':
				int v = line.IndexOf("?v=");
				string json = WebUtility.UrlDecode(v < 0 ? line.Substring(1) : line.Substring(v + 3));
				string code;
				JsonNode data = null;
				try
				{
					JsonNode request = JsonNode.Parse(json);
					code = StandIn.Str(request["Code"]);
					data = request["ServerData"];
					if (request["UserId"] != null && int.TryParse(StandIn.Str(request["UserId"]), out int id) && id != 0) c.UserId = id;
				}
				catch (Exception)
				{
					code = Regex.Match(json, "\"Code\"\\s*:\\s*\"([^\"]*)\"").Groups[1].Value;
				}
				string reply = "php_return|" + StandIn.Text(new JsonObject { ["Code"] = code, ["ServerData"] = server.Reply(code, data, Role(c, data)) });
				server.Write("tcp P " + json + " -> " + reply + (server.Replies.ContainsKey(code) ? string.Empty : " (no entry)"));
				Send(c, reply);
				return;
		}
		server.Write("tcp ignored: " + line);
	}

	/// <summary>The role created for this user, or a plain one (named by the request's account) when it was never created here.</summary>
	Memory.Role Role(Client c, JsonNode data)
	{
		string account = (data as JsonObject)?["account"]?.ToString();
		return server.Memory.FindRole(r => r.UserId == c.UserId) ?? new Memory.Role { UserId = c.UserId, Nickname = account ?? "player" + c.UserId, Sex = 1, Level = 1 };
	}
}
}
