// Stand-in for the Android host of Xamarin.Forms: the platform services that Forms needs to create
// an Application and its pages on this machine, and an activity that loads the App and reports the
// page it shows on the console. It draws nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Takes no activity and always sets the Phone idiom, unlike Xamarin.Forms on Android,
        /// whose Init takes the activity and sets Tablet on large screens.
        /// </summary>
        public static void Init()
        {
            if (IsInitialized)
                return;
            Device.PlatformServices = new Platform.Android.HostPlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, Platform.Android.HostSystemResourcesProvider>();
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsApplicationActivity
    {
        public Application Application { get; private set; }

        public void LoadApplication(Application application)
        {
            Application = application;
            Application.Current = application;
            var page = application.MainPage;
            Console.WriteLine(page == null ? "Opened no page." : "Opened " + page.GetType().FullName + ".");
        }
    }

    internal sealed class HostSystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }

    internal sealed class HostPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// Runs the action at once on the calling thread, unlike Android, which posts it to the UI
        /// thread.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action)
        {
            action();
        }

        public Ticker CreateTicker()
        {
            return new HostTicker();
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input)
        {
            return Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(input)));
        }

        string IPlatformServices.GetMD5Hash(string input)
        {
            return GetHash(input);
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Large: return 22;
                case NamedSize.Title: return 24;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 16;
            }
        }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(new Size(0, 0));
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            return new System.Net.Http.HttpClient().GetStreamAsync(uri);
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            throw new NotSupportedException("The host stand-in has no isolated storage.");
        }

        public void OpenUriAction(Uri uri)
        {
            Console.WriteLine("Open " + uri);
        }

        public void QuitApplication()
        {
            Console.WriteLine("Quit.");
        }

        /// <summary>
        /// The callback runs on a thread-pool timer thread, unlike Xamarin.Forms on Android, which
        /// runs it on the main thread.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ =>
            {
                if (!callback())
                    timer.Dispose();
            }, null, interval, interval);
        }
    }

    internal sealed class HostTicker : Ticker
    {
        private Timer timer;

        protected override void DisableTimer()
        {
            timer?.Dispose();
            timer = null;
        }

        protected override void EnableTimer()
        {
            timer = new Timer(_ => SendSignals(), null, 16, 16);
        }
    }
}
