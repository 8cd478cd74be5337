/*
 * Creates one WebView and publishes it through a static field, so other code can send it to routes
 * under the configured web app base URL.
 */
using Android.App;
using Android.OS;
using Android.Webkit;

namespace DCSInstaller.Mobile.Core.Droid.WebActivity
{
    public class MainWebActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(GlobalNavigationHandler.WebView = new WebView(this));
            GlobalNavigationHandler.NavigateToRoute("/", false);
        }
    }

    public static class GlobalNavigationHandler
    {
        public static WebView WebView;

        public static void NavigateToRoute(string route, bool animated)
        {
            // Needs App.Config and WebView set first. Leading slashes are trimmed, so the base URL
            // must end in its own slash: base B/ with route /jobs gives B/jobs.
            WebView.LoadUrl(App.App.Config.DcsInstallerWebAppBaseUrl + route.TrimStart('/'));
        }
    }
}
