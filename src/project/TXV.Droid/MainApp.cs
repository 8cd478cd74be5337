/*
 * Application object created at process start. It stores itself in a static field, then builds the
 * TXV configuration from string resources. It initializes the TXV Android host with that
 * configuration and then the shared App core. The core also gets a TXV module registration
 * callback and the assemblies holding the refrigerant and TXV modules.
 */
using System;
using System.Linq;
using Android.App;
using Android.Runtime;
using DCSInstaller.Mobile.Core;
using DCSInstaller.Mobile.Core.App;
using DCSInstallerMobileApp.Refrigerants;
using DCSInstallerMobileApp.TXV;

namespace TXV.Droid
{
    [Application(Debuggable = false, UsesCleartextTraffic = false)]
    public class MainApp : Application
    {
        /// <summary>
        /// Assigned in the constructor, so it is set before OnCreate runs.
        /// </summary>
        public static MainApp Current;

        protected MainApp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Current = this;
        }

        public override void OnCreate()
        {
            base.OnCreate();

            // DebugOutput has an empty body, so delegates passed to this hook are not invoked.
            App.OnDebugOutput = DebugOutput;
            var appConfig = new AppConfig
            {
                AppScope = "txv",
                AppProviders = DCSInstallerMobileApp.TXV.TXVModule.Providers,
                DcsInstallerWebAppBaseUrl = GetString(Resource.String.DCSInstallerWebAppBaseUrl),
                DcsInstallerApiHost = GetString(Resource.String.DCSInstallerApiHost),
                DcsInstallerInstabugToken = GetString(Resource.String.DcsInstallerInstabugToken)

            };
            // The host is initialized before App.Initialize, which takes the same host type as its
            // type argument.
            TXVAndroidHost.Initialize(this, appConfig);
            App.Initialize<TXVAndroidHost>(appConfig, builder =>
            {
                TXVModule.Initialize(builder);
            }, 
            new Type[] { typeof(RefrigerantsModule),  typeof(TXVModule) }
            .Select(x=>x.Assembly).ToArray());
        }

        public static void DebugOutput(Func<object> action)
        {
        }
    }
}
