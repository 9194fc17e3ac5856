// Stand-in for UnityEngine.WWW: a real HTTP GET or POST run in the background (isDone can be polled, even in a busy loop), and Unity's URL escaping.
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
public class WWW
{
	static readonly HttpClient client = new HttpClient();
	volatile bool done;
	string failure;
	byte[] data = new byte[0];

	public WWW(string url) { Fetch(url, null); }

	public WWW(string url, WWWForm form) { Fetch(url, form); }

	void Fetch(string url, WWWForm form)
	{
		Task.Run(async () =>
		{
			try
			{
				using (HttpResponseMessage r = form == null ? await client.GetAsync(url) : await client.PostAsync(url, form.Content()))
				{
					data = await r.Content.ReadAsByteArrayAsync();
					if (!r.IsSuccessStatusCode)
						failure = (int)r.StatusCode + " " + r.ReasonPhrase;
				}
			}
			catch (Exception e) { failure = e.Message; }
			done = true;
		});
	}

	public bool isDone { get { return done; } }

	/// <summary>Null on success and while the request runs.</summary>
	public string error { get { return done ? failure : null; } }

	public float progress { get { return done ? 1f : 0f; } }

	public byte[] bytes { get { return done ? data : new byte[0]; } }

	public string text { get { return done ? Encoding.UTF8.GetString(data) : ""; } }

	/// <summary>An empty bundle once the download succeeded.</summary>
	public AssetBundle assetBundle { get { return done && failure == null ? new AssetBundle() : null; } }

	public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }

	const string Reserved = "@&;:<>=?\"'/\\!#%+$,{}|^[]`";

	/// <summary>Unity's escaping of the UTF-8 bytes: space is '+'; controls, non-ASCII and @&amp;;:&lt;&gt;=?"'/\!#%+$,{}|^[]` are %xx in lowercase hex.</summary>
	public static string EscapeURL(string s)
	{
		if (s == null)
			return null;
		var sb = new StringBuilder();
		foreach (byte b in Encoding.UTF8.GetBytes(s))
		{
			if (b == ' ')
				sb.Append('+');
			else if (b < 32 || b > 126 || Reserved.IndexOf((char)b) >= 0)
				sb.Append('%').Append(b.ToString("x2"));
			else
				sb.Append((char)b);
		}
		return sb.ToString();
	}

	/// <summary>'+' is a space and %xx (either case) a byte; the bytes are read as UTF-8.</summary>
	public static string UnEscapeURL(string s)
	{
		if (s == null)
			return null;
		var bytes = new System.Collections.Generic.List<byte>();
		for (int i = 0; i < s.Length; i++)
		{
			char c = s[i];
			if (c == '+')
				bytes.Add((byte)' ');
			else if (c == '%' && i + 2 < s.Length && Uri.IsHexDigit(s[i + 1]) && Uri.IsHexDigit(s[i + 2]))
			{
				bytes.Add((byte)(Uri.FromHex(s[i + 1]) * 16 + Uri.FromHex(s[i + 2])));
				i += 2;
			}
			else
			{
				int n = char.IsHighSurrogate(c) && i + 1 < s.Length ? 2 : 1;
				bytes.AddRange(Encoding.UTF8.GetBytes(s.Substring(i, n)));
				i += n - 1;
			}
		}
		return Encoding.UTF8.GetString(bytes.ToArray());
	}
}
}
