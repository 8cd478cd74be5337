// Stand-in for Android: the calls this app makes, its Resource ids, and a launcher giving it each argument as a notification link.
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.Runtime { public enum JniHandleOwnership { } }
namespace Android.OS { public class Bundle { } }
namespace Android.Content.PM { public enum LaunchMode { SingleTask } public enum ScreenOrientation { Portrait, FullSensor } public enum ConfigChanges { Orientation, ScreenSize } }
namespace Android.Webkit { public class WebView { public WebView(Context context) { } public void LoadUrl(string url) => Console.WriteLine(url); } }
namespace Android.Content
{
    public class Context
    {
        public Context Resources => this;
        /// <summary>
        /// This stub reads Strings.xml from disk by enum name on each call, unlike Android, which
        /// resolves integer ids from compiled resources.
        /// </summary>
        public string GetString(Enum id) => XDocument.Load(AppContext.BaseDirectory + "Resources/values/Strings.xml").Root.Elements().First(e => (string)e.Attribute("name") == id.ToString()).Value;
        public bool GetBoolean(Enum id) => bool.Parse(GetString(id));
    }
    /// <summary>
    /// A listed name gives true and an unlisted one gives defaultValue, unlike Android, which
    /// returns the stored boolean.
    /// </summary>
    public class Intent { public string DataString; public string[] Extras = { }; public bool GetBooleanExtra(string name, bool defaultValue) => Extras.Contains(name) || defaultValue; }
}
namespace Android.App
{
    public class ApplicationAttribute : Attribute { public object Debuggable, UsesCleartextTraffic; }
    public class ActivityAttribute : Attribute { public object Label, Theme, MainLauncher, NoHistory, LaunchMode, ScreenOrientation, ConfigurationChanges, HardwareAccelerated; }
    public class Application : Context { protected Application(IntPtr javaReference, JniHandleOwnership transfer) { } public virtual void OnCreate() { } }
    public class Activity : Context
    {
        public ScreenOrientation RequestedOrientation { set => Console.WriteLine(value); }
        /// <summary>
        /// Empty here, unlike Android, which shows the view.
        /// </summary>
        public void SetContentView(object view) { }
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnNewIntent(Intent intent) { }
        static void Main(string[] links)
        {
            ((Application)typeof(TXV.Droid.MainApp).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic)[0].Invoke(new object[] { IntPtr.Zero, default(JniHandleOwnership) })).OnCreate();
            var activity = new TXV.Droid.MainActivity();
            activity.OnCreate(null);
            foreach (var link in links)
            {
                activity.OnNewIntent(new Intent { DataString = link, Extras = new[] { "LOCAL_NOTIFICATION" } });
            }
        }
    }
}
namespace TXV.Droid { public static class Resource { public enum Boolean { isTablet } public enum String { DCSInstallerWebAppBaseUrl, DCSInstallerApiHost, DcsInstallerInstabugToken } } }
