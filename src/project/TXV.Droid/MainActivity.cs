/*
 * Entry activity built on the shared web activity. On devices where the isTablet resource is
 * false, it lifts the portrait lock declared in the attribute before base setup runs. Because
 * launch mode is single task, a relaunch reaches the running instance through OnNewIntent. Only
 * intents flagged as local notifications are then turned into a route for the global navigation
 * handler.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using DCSInstaller.Mobile.Core.App;
using DCSInstaller.Mobile.Core.Droid.WebActivity;
using DCSInstallerMobileApp.TXV;
using Android.Content;

namespace TXV.Droid
{
	[Activity
		(
			Label = "@string/app_name",
			Theme = "@style/AppTheme.Splash",
			MainLauncher = true,
			NoHistory = false,
			LaunchMode = LaunchMode.SingleTask,
            ScreenOrientation = ScreenOrientation.Portrait,
            ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize,
            HardwareAccelerated = true
		)
	]
    public class MainActivity : MainWebActivity
    {
		protected override void OnCreate(Bundle savedInstanceState)
		{
            if (!Resources.GetBoolean(Resource.Boolean.isTablet))
            {
                // Set before base.OnCreate, so the sensor-driven orientation replaces the
                // attribute's portrait setting.
                RequestedOrientation = ScreenOrientation.FullSensor;
            }

            base.OnCreate(savedInstanceState);
		}

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // A missing extra counts as false, so ordinary intents never navigate.
            bool isLocalNotification = intent.GetBooleanExtra("LOCAL_NOTIFICATION", false);

            ProcessDeepLink(intent.DataString, isLocalNotification);
        }

        void ProcessDeepLink(string dataString, bool isLocalNotification)
        {
            if (!isLocalNotification)
            {
                return;
            }

            if (string.IsNullOrEmpty(dataString))
            {
                return;
            }

            Uri uri = new Uri(dataString);
            GlobalNavigationHandler.NavigateToRoute(uri.PathAndQuery, false);
        }
    }
}
