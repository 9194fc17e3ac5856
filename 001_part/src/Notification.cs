// The project's missing notification record, written from its callers: what NotificationCenter hands each observer.
public class Notification
{
	public string name;
	public object sender;
	public object data;

	public Notification(object sender, string name, object data)
	{
		this.sender = sender;
		this.name = name;
		this.data = data;
	}
}
