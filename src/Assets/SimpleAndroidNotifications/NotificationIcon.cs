/*
 * Enumerates twenty icon names that can be selected for a notification.
 */
namespace Assets.SimpleAndroidNotifications
{
    public enum NotificationIcon { Bell, Biohazard, Clock, Cloud, Coin, Crown, Diamond, Dollar, Event, Gear, Heart, Message, Power, Return, Save, Search, Skull, Star, Sync, Wrench }
}
