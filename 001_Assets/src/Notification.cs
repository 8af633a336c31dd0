using System;

// What an observer gets with a notification: the data that was posted.
[Serializable]
public class Notification
{
	public object data;

	public Notification(object aData)
	{
		data = aData;
	}
}
