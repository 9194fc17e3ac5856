using System.Net;
using System.Net.Sockets;

// The project's missing address helper, written from its callers: they split a "host:port" string and hand
// the host part here; the socket needs it as an IP address.
public class Get_Server_IP
{
	public static string get_ip_by_string(string host)
	{
		IPAddress address;
		if (IPAddress.TryParse(host, out address))
			return host;
		try
		{
			foreach (IPAddress a in Dns.GetHostAddresses(host))
				if (a.AddressFamily == AddressFamily.InterNetwork)
					return a.ToString();
		}
		catch (SocketException)
		{
		}
		return host;
	}
}
