// Stand-in for Xamarin.Forms' Android activity. Where the real one builds renderers for the pages,
// this one only does what a renderer would tell the pages: each page that is shown is marked
// platform-enabled, so that its alerts are sent on to the screen, and it appears; a page that
// another covers disappears until that one is popped.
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
                navigation.Pushed += (sender, e) =>
                {
                    e.Page.IsPlatformEnabled = true;
                    var stack = navigation.Navigation.NavigationStack;
                    stack[stack.Count - 2].SendDisappearing();
                    e.Page.SendAppearing();
                };
                navigation.Popped += (sender, e) =>
                {
                    e.Page.SendDisappearing();
                    navigation.CurrentPage.SendAppearing();
                };
            }
            page.SendAppearing();
        }
    }
}
