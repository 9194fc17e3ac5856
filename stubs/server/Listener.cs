using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Server
{
/// <summary>
/// Stand-in for the game's servers: the TCP listener on 127.0.0.1 that both sides share; each client
/// it accepts is served on its own task.
/// </summary>
internal abstract class Listener
{
	protected TcpListener listener;

	public int Start(int port)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		_ = Accept();
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	public virtual void Stop()
	{
		listener.Stop();
	}

	async Task Accept()
	{
		while (true)
		{
			TcpClient client;
			try { client = await listener.AcceptTcpClientAsync(); }
			catch (Exception) { return; }
			_ = Task.Run(() => Serve(client));
		}
	}

	protected abstract void Serve(TcpClient client);
}
}
