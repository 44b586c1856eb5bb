// Stand-in for Xamarin.Forms' Android activity. Where the real one builds renderers for the pages,
// this one only marks each page that is shown as platform-enabled, as a renderer would, so that
// a page's alerts are sent on to the screen.
namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        protected void LoadApplication(Application application)
        {
            var page = application.MainPage;
            page.IsPlatformEnabled = true;
            if (page is NavigationPage navigation)
            {
                navigation.CurrentPage.IsPlatformEnabled = true;
                navigation.Pushed += (sender, e) => e.Page.IsPlatformEnabled = true;
            }
        }
    }
}
