/*
 * Initializes the OneSignal SDK when the component starts and logs the results of push
 * registration and incoming payloads. The latest device token is kept in a static field where
 * other code can read it.
 */
using UnityEngine;
using System;

public class PushNotificator : MonoBehaviour
{
    /// <summary>
    /// Holds the token from the last successful registration and stays empty until one arrives.
    /// </summary>
    public static string PushTag = string.Empty;
    static int wklyNotificationID;
    /// <summary>
    /// Set in Start to the most recently started instance, so static code can reach the component.
    /// </summary>
    public static PushNotificator mee;
    string notificationText = "Pushwoosh is not initialized";
    public string oneSignalID = "YOUR_ONESIGNAL_APP_ID";
    public string localNotifText = "Your lives are FULL! Come back to Unfinished Mission now.";
    public int dayInterval = 3;
    public string[] localNotifList = new string[]{
		"Save the day and be the ultimate sniper now!",
		"New upgrades and ammunition await you @ Unfinished Mission",
		"The best 3D sniper shooting stratergy game-Unfinished Mission",
		"Tons of stimulating levels to keep you hooked. Play now!"
	};
    static OneSignal.NotificationOpened jv;

    void Start()
    {
        mee = this;
        // Chains the opened-notification callback before EndInit so the callback is in place when
        // setup completes.
        OneSignal.StartInit(oneSignalID, "YOUR_GOOGLE_PROJECT_NUMBER")
		.HandleNotificationOpened(HandleNotification)
		.EndInit();
    }

    static void HandleNotification(OSNotificationOpenedResult result)
    {
        print("GameControllerExample:HandleNotification:message" + result);
    }

    void onRegisteredForPushNotifications(string token)
    {
        notificationText = "Received token: \n" + token;
        Debug.Log (notificationText);
        PushTag = token;
    }

    void onFailedToRegisteredForPushNotifications(string error)
    {
        notificationText = "Error ocurred while registering to push notifications: \n" + error;
        Debug.Log (notificationText);
    }

    void onPushNotificationsReceived(string payload)
    {
        Debug.Log (payload);
        // Passes each received payload on after logging it.
        onPushMessage (payload);
    }

    public void onPushMessage(string myMessage)
    {
    }
}
