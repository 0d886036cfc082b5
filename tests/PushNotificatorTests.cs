using Xunit;

public class PushNotificatorTests
{
    readonly System.IO.StringWriter output = new System.IO.StringWriter();
    readonly PushNotificator script = new PushNotificator();

    public PushNotificatorTests()
    {
        // xUnit builds a new instance for each test, so each test sends console output to its own
        // writer and compares all of it.
        System.Console.SetOut(output);
    }

    [Fact]
    public void StartSetsMeeAndOpenedNotificationReachesHandler()
    {
        script.SendMessage("Start");
        // OpenNotification calls the handler stored at start-up, so it has to come after Start.
        OneSignal.OpenNotification("Hi");
        Assert.Same(script, PushNotificator.mee);
        Assert.Equal("GameControllerExample:HandleNotification:messageHi\n", output.ToString());
    }

    [Fact]
    public void TokenIsKeptAndFailureLeavesIt()
    {
        script.SendMessage("onRegisteredForPushNotifications", "t1");
        // The failure comes after a success to show that it does not clear the token.
        script.SendMessage("onFailedToRegisteredForPushNotifications", "e");
        Assert.Equal("t1", PushNotificator.PushTag);
        Assert.Equal("Received token: \nt1\nError ocurred while registering to push notifications: \ne\n", output.ToString());
    }

    [Fact]
    public void PayloadIsLoggedAsItCame()
    {
        script.SendMessage("onPushNotificationsReceived", "{\"a\":1}");
        Assert.Equal("{\"a\":1}\n", output.ToString());
    }
}
