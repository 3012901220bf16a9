using System;
using System.IO;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using Xamarin.Forms;

namespace ResumeBuilderApp
{
    public partial class App : Application
    {
        static App()
        {
            DependencyService.Register<ResumeService>();
            DependencyService.Register<AccountService2>();
            DependencyService.Register<AccountService>();
            DependencyService.Register<ResumeService2>();
        }

        public App()
        {
        }

        /// <summary>
        /// Full path of the local SQLite database.
        /// </summary>
        public static string StoragePath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "resumes.db3");

        public static LocalProfile CurrentProfile { get; set; }

        public static Resume CurrentResume { get; set; }
    }
}
