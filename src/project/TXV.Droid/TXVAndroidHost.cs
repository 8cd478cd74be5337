/*
 * Holds the Android application and the config in static fields that Initialize sets, so other
 * Android code can read them.
 */
using Android.App;
using DCSInstaller.Mobile.Core.App;

namespace TXV.Droid
{
    public class TXVAndroidHost
    {
        public static Application Application;
        public static AppConfig Config;

        public static void Initialize(Application application, AppConfig config)
        {
            Application = application;
            Config = config;
        }
    }
}
