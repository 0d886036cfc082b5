// Stand-in for OneSignal's Unity SDK: start-up keeps the handler, and the device opens notifications.
public class OneSignal
{
    public delegate void NotificationOpened(OSNotificationOpenedResult result);

    static NotificationOpened opened;

    public static OneSignal StartInit(string appId, string googleProjectNumber)
    {
        return new OneSignal();
    }

    public OneSignal HandleNotificationOpened(NotificationOpened handler)
    {
        opened = handler;
        return this;
    }

    public void EndInit()
    {
    }

    // The device's part: the user opens a notification with this text.
    public static void OpenNotification(string text)
    {
        opened(new OSNotificationOpenedResult { text = text });
    }
}

public class OSNotificationOpenedResult
{
    public string text;

    public override string ToString()
    {
        return text;
    }
}
