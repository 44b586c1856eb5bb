// Stand-in for Xamarin.Forms' Android platform start (Forms.Init) and the platform services that
// Xamarin.Forms' core asks of it. Nothing is drawn: the launcher in stubs/Launcher shows the pages.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    /// <summary>
    /// In this stub, Forms.Init only installs platform services tied to the calling thread and an
    /// empty system-resources provider, whereas the real Init also sets up Android's renderers and
    /// resources.
    /// </summary>
    public static class Forms
    {
        public static void Init(Android.App.Activity activity, Android.OS.Bundle bundle)
        {
            Device.PlatformServices = new AndroidPlatformServices(SynchronizationContext.Current);
            DependencyService.Register<ISystemResourcesProvider, AndroidSystemResourcesProvider>();
        }
    }

    class AndroidSystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    // The thread that calls Forms.Init is the main (UI) thread, and its SynchronizationContext
    // runs what is sent to that thread.
    class AndroidPlatformServices : IPlatformServices
    {
        readonly SynchronizationContext mainContext;
        readonly Thread mainThread = Thread.CurrentThread;

        public AndroidPlatformServices(SynchronizationContext mainContext)
        {
            this.mainContext = mainContext;
        }

        public bool IsInvokeRequired => Thread.CurrentThread != mainThread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// Always Light in this stub, whereas Xamarin.Forms on Android reports the device's
        /// night-mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action)
        {
            if (mainContext == null)
                action();
            else
                mainContext.Post(_ => action(), null);
        }

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        // Android's text sizes, in device-independent units.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        // There is no browser here: the address is printed instead.
        public void OpenUriAction(Uri uri) => Console.WriteLine($"(opens {uri})");

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

        /// <summary>
        /// Empty in this stub, whereas on Android the real service finishes the activity.
        /// </summary>
        public void QuitApplication()
        {
        }

        public Ticker CreateTicker() => throw new NotSupportedException("no animations in the stand-in");

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException("no timers in the stand-in");

        public string GetHash(string input) => throw new NotSupportedException("no image cache in the stand-in");

        public string GetMD5Hash(string input) => throw new NotSupportedException("no image cache in the stand-in");

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("no network in the stand-in");

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("no isolated storage in the stand-in");
    }
}
