// Android platform stand-in: android.provider.Settings (the settings screens an app can open).
namespace Android.Provider
{
    public static partial class Settings
    {
        public const string ActionAppNotificationSettings = "android.settings.APP_NOTIFICATION_SETTINGS";
        public const string ExtraAppPackage = "android.provider.extra.APP_PACKAGE";
    }
}
