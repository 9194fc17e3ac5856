using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;

// The project's missing socket component, written from ModulesSocketIn, which shares its GameObject: it connects to
// SHUserInfo.SERVER_LINK:SERVER_PORT, sends and receives one message a line (UTF-8, '\n'), and posts what arrives
// ("onSocketConnect", "onSocketIn") from Update, on the main thread. A failed or lost connection shows the reconnect tip.
public class SocketClient : MonoBehaviour
{
	private readonly object gate = new object();
	private TcpClient client;
	private NetworkStream stream;
	private readonly Queue<string> lines = new Queue<string>();
	private bool connected;
	private bool failed;

	public void onSocketConnectServer()
	{
		OnSocketDisConnectServer();
		TcpClient c = new TcpClient();
		string host = SHUserInfo.SERVER_LINK;
		int port = SHUserInfo.SERVER_PORT;
		lock (gate)
			client = c;
		Thread reader = new Thread(() => Run(c, host, port));
		reader.IsBackground = true;
		reader.Start();
	}

	public void OnSocketDisConnectServer()
	{
		lock (gate)
		{
			if (client != null)
				client.Close();
			client = null;
			stream = null;
			connected = failed = false;
			lines.Clear();
		}
	}

	public void send(string line)
	{
		NetworkStream s = stream;
		if (s == null)
			return;
		byte[] bytes = Encoding.UTF8.GetBytes(line + "\n");
		try
		{
			s.Write(bytes, 0, bytes.Length);
		}
		catch (Exception)
		{
			lock (gate)
				failed = client != null;
		}
	}

	public void Update()
	{
		bool nowConnected, nowFailed;
		string[] arrived;
		lock (gate)
		{
			nowConnected = connected;
			nowFailed = failed;
			connected = failed = false;
			arrived = lines.ToArray();
			lines.Clear();
			if (nowConnected)
				stream = client.GetStream();
		}
		if (nowConnected)
			NotificationCenter.DefaultCenter().PostNotification(this, "onSocketConnect");
		foreach (string line in arrived)
			NotificationCenter.DefaultCenter().PostNotification(this, "onSocketIn", line);
		if (nowFailed)
		{
			OnSocketDisConnectServer();
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip");
		}
	}

	public void OnDestroy()
	{
		OnSocketDisConnectServer();
	}

	// Background thread: connect, then queue each '\n'-ended line until the connection ends.
	private void Run(TcpClient c, string host, int port)
	{
		try
		{
			c.Connect(host, port);
			lock (gate)
			{
				if (c != client)
					return;
				connected = true;
			}
			NetworkStream s = c.GetStream();
			MemoryStream pending = new MemoryStream();
			byte[] buffer = new byte[4096];
			int read;
			while ((read = s.Read(buffer, 0, buffer.Length)) > 0)
				for (int i = 0; i < read; i++)
				{
					if (buffer[i] != (byte)'\n')
					{
						pending.WriteByte(buffer[i]);
						continue;
					}
					string line = Encoding.UTF8.GetString(pending.ToArray());
					pending.SetLength(0);
					lock (gate)
						if (c == client)
							lines.Enqueue(line);
				}
		}
		catch (Exception)
		{
			// A refused, failed or closed connection; Update reports it unless it was closed on purpose.
		}
		lock (gate)
			if (c == client)
				failed = true;
	}
}
