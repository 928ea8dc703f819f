/*
 * Lists three scheduling precision modes a notification can be given.
 */
namespace Assets.SimpleAndroidNotifications
{
    public enum NotificationExecuteMode { Inexact, Exact, ExactAndAllowWhileIdle }
}
