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
        /// <summary>
        /// Full path of the SQLite database; set it before the App starts to use another folder.
        /// </summary>
        public static string StoragePath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "resumes.db3");

        public static Account CurrentAccount { get; set; }

        public static LocalProfile CurrentProfile { get; set; }

        public static IList<Resume> Resumes { get; set; }

        public static Resume CurrentResume { get; set; }

        public App()
        {
            // The text style the rating popup's XAML names.
            Resources.Add("Application.Text.Style", new Style(typeof(VisualElement)));

            DependencyService.Register<ResumeService>();
            DependencyService.Register<ResumeService2>();
            DependencyService.Register<AccountService>();
            DependencyService.Register<AccountService2>();

            Task.Run(LoadAsync).Wait();

            MainPage = new Views.MainPage();
        }

        /// <summary>
        /// Opens the database and loads the account, the profile and the résumés; on the first start
        /// this creates the default résumé. The first résumé becomes the current one.
        /// </summary>
        static async Task LoadAsync()
        {
            var accountService = DependencyService.Get<AccountService>();
            CurrentAccount = await accountService.GetDefaultAccount();
            CurrentProfile = await accountService.GetProfileAsync();
            Resumes = await DependencyService.Get<ResumeService2>().GetResumes();
            CurrentResume = Resumes.First();
        }
    }
}
