// Plays the host's part: the engine starts the script, and the push plugins call it back.
public static class Program
{
    public static void Main()
    {
        var script = new PushNotificator();
        script.SendMessage("Start");
        script.SendMessage("onFailedToRegisteredForPushNotifications", "SERVICE_NOT_AVAILABLE");
        script.SendMessage("onRegisteredForPushNotifications", "token-42");
        script.SendMessage("onPushNotificationsReceived", "{\"alert\":\"Lives full\"}");
        OneSignal.OpenNotification("Come back now");
    }
}
