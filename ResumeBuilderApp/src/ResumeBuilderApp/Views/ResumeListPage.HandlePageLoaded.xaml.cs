/*
 * On page load, shows the loading overlay, saves the free plan as the selected purchased plan,
 * waits a second, then removes the parent page from navigation.
 */
using Plugin.InAppBilling;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResumeListPage : Xamarin.Forms.ContentPage
    {
        private async void HandlePageLoaded(object sender, System.EventArgs e)
        {
            loadingFrame.IsVisible = true;
            loadingLabel.Text = "Please wait...";
            loadingProgressBar.Progress = 0;
            // Awaited first, so the free-plan setting is stored before the page goes away.
            await App.SettingDatabase.SaveAppSettingAsync(
                            new AppSetting(SettingDBKeys.SELECTED_PURCHESED_PLAN,GlobalVariable.FREE_PLAN_INDEX.ToString()));
            await Task.Delay(1000);
            // Parent must be a Page for this cast to succeed.
            Navigation.RemovePage((Xamarin.Forms.Page)Parent);
        }
    }
}
