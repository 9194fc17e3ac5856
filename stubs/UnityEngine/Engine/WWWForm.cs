// Stand-in for UnityEngine.WWWForm: fields posted as application/x-www-form-urlencoded.
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace UnityEngine
{
public class WWWForm
{
	readonly StringBuilder body = new StringBuilder();

	public void AddField(string fieldName, string value)
	{
		if (body.Length > 0)
			body.Append('&');
		body.Append(WWW.EscapeURL(fieldName)).Append('=').Append(WWW.EscapeURL(value ?? ""));
	}

	public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

	internal HttpContent Content()
	{
		var content = new ByteArrayContent(Encoding.ASCII.GetBytes(body.ToString()));
		content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
		return content;
	}
}
}
