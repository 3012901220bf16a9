/*
 * Runs the app as a console program. Main calls OnCreate on a new activity and returns 0, or
 * prints any escaping exception and returns 1. OnCreate initializes Forms and registers
 * DeviceUtility before LoadApplication builds App.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ResumeBuilderApp.Droid
{
    public class MainActivity : FormsApplicationActivity
    {
        public static int Main(string[] args)
        {
            try
            {
                new MainActivity().OnCreate();
                return 0;
            }
            catch (Exception exception)
            {
                Console.WriteLine("Stopped: " + exception);
                return 1;
            }
        }

        public void OnCreate()
        {
            Forms.Init();
            DependencyService.Register<ResumeBuilderApp.Utilities.IDeviceUtility, DeviceUtility>();
            LoadApplication(new App());
        }
    }
}
