/*
 * Implements the shared app's device interface with plain .NET and Xamarin.Essentials calls.
 * MainActivity.OnCreate registers it with the DependencyService. No member keeps state between
 * calls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using ResumeBuilderApp.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ResumeBuilderApp.Droid
{
    /// <summary>
    /// The head's device functions, on this machine: the app's resource folder is the Assets folder
    /// beside the program, toasts go to the console, and the store page opens through the Launcher.
    /// </summary>
    public class DeviceUtility : IDeviceUtility
    {
        static string AssetsFolder => Path.Combine(AppContext.BaseDirectory, "Assets");

        /// <summary>
        /// RateApp and UpdateApp both open this same address. A null entry assembly leaves the id
        /// empty, because concatenating null adds nothing.
        /// </summary>
        static string StorePage => "market://details?id=" + Assembly.GetEntryAssembly()?.GetName().Name;

        public PointF GetCoordinates(VisualElement view)
        {
            double x = 0, y = 0;
            // Adds each ancestor's position plus its translation, up to the root; parents that are
            // not visual elements add nothing. A view at X 10 with TranslationX 5, inside a layout
            // at X 20, gives x 35.
            for (Element element = view; element != null; element = element.Parent)
            {
                if (element is VisualElement visual)
                {
                    x += visual.X + visual.TranslationX;
                    y += visual.Y + visual.TranslationY;
                }
            }
            return new PointF((float)x, (float)y);
        }

        public string GetResourceFolderPath()
        {
            // The trailing separator makes the URI end in a slash, so relative names resolved
            // against it stay inside Assets.
            return new Uri(AssetsFolder + Path.DirectorySeparatorChar).AbsoluteUri;
        }

        public string LoadCustomFonts()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Fonts, Environment.SpecialFolderOption.DoNotVerify);
        }

        public string LoadHelpFile(string filename)
        {
            return File.ReadAllText(Path.Combine(AssetsFolder, filename));
        }

        public void LongToast(string message)
        {
            Console.WriteLine("Toast (long): " + message);
        }

        public void ShortToast(string message)
        {
            Console.WriteLine("Toast (short): " + message);
        }

        public void RateApp()
        {
            // The returned task is not awaited, so this method returns before the page opens.
            Launcher.OpenAsync(StorePage);
        }

        public void UpdateApp()
        {
            Launcher.OpenAsync(StorePage);
        }

        public void ErrorLog(Exception exception)
        {
            Console.Error.WriteLine("Error: " + exception);
        }
    }
}
