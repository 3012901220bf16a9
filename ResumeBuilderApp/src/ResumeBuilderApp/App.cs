using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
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
            // The text style the rating popup's XAML names, and the styles of the résumé page's
            // add-letter row.
            Resources.Add("Application.Text.Style", new Style(typeof(VisualElement)));
            Resources.Add("HeaderLabel", new Style(typeof(StackLayout)));
            Resources.Add("PopupEntry", new Style(typeof(Label)));
            Resources.Add("SubHeaderLabel", new Style(typeof(Label)));

            Task.Run(LoadAsync).Wait();

            MainPage = new Views.MainPage();
        }

        /// <summary>
        /// Full path of the local SQLite database.
        /// </summary>
        public static string StoragePath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "resumes.db3");

        public static LocalProfile CurrentProfile { get; set; }

        public static Resume CurrentResume { get; set; }

        public static Account CurrentAccount { get; set; }

        public static IList<Resume> Resumes { get; set; }

        /// <summary>
        /// Opens the database and loads the résumés; on the first start this creates the default
        /// résumé. The first résumé becomes the current one.
        /// </summary>
        static async Task LoadAsync()
        {
            Resumes = await DependencyService.Get<ResumeService2>().GetResumes();
            CurrentResume = Resumes.First();
        }
    }
}
