/*
 * Sets the About page title and creates two commands in the constructor: OpenWebCommand runs
 * LoadAboutDataAsync, and EmailSupportCommand calls LoadAsync.
 */
using System;
using System.Windows.Input;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class AboutViewModel : BaseViewModel
    {
        /// <summary>
        /// Set only in the constructor and exposed read-only through OpenWebCommand.
        /// </summary>
        ICommand openWebCommand;
        public AboutViewModel()
        {
            PageTitle = "About";
            openWebCommand = new Command(async () => await LoadAboutDataAsync());
            EmailSupportCommand = new Command(LoadAsync);
        }

        public ICommand OpenWebCommand => openWebCommand;

        public ICommand EmailSupportCommand { get; }
    }
}
