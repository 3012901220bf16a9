/*
 * Shows the intro popup: the constructor loads the page's XAML, then creates and binds its view
 * model, and an image event handler sizes the sender image relative to the main page.
 */
using System;
using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    /// <summary>
    /// Страница рассказывающая пользователю о главных возможностях программы.
    /// </summary>
    public partial class AppIntroPage : PopupPage
    {
        private AppIntroViewModel viewModel;

        public AppIntroPage()
        {
            LoadXamlContent();

            BindingContext = viewModel = new AppIntroViewModel();
        }

        /// <summary>
        /// Sender must be an Image, or the cast throws; for example, a 400x800 main page gives a
        /// 360x560 image request.
        /// </summary>
        private void SizeImageToPage(object sender, EventArgs e)
        {
            ((Image)sender).WidthRequest = Application.Current.MainPage.Width * 0.9;
            ((Image)sender).HeightRequest = Application.Current.MainPage.Height * 0.7;
        }
    }
}
