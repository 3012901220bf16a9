/*
 * Drives the resume preview. When the page appears, a signed-in user's preview is loaded and their
 * verification status is copied to the view model. Tapping a different category reloads the
 * preview for it and scrolls to the top. Each load goes through GetData, which toggles IsBusy and
 * logs failures through the platform IDeviceUtility. The rewarded-ad button disables the page
 * while the ad runs; if the ad succeeds, ads are turned off and the user is marked verified.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Extensions;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResumePage
    {
        private async void BackBtn_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                // Without user details nothing loads. Any exception from loading is logged instead
                // of rethrown.
                if (App.UserDetails != null)
                {
                    await GetData();
                    _vm.IsUserVerified = App.UserDetails.IsVerifiedUser;
                }
            }
            catch (Exception ex)
            {
                DependencyService.Get<IDeviceUtility>().ErrorLog(ex);
            }
        }

        protected async Task GetData(ResumeViewModel.ResumeContentItem updatedContent = null)
        {
            try
            {
                // IsBusy is cleared on both success and failure, so a failed load does not leave
                // the busy indicator showing.
                _vm.IsBusy = true;
                await _vm.GetResumePreview(updatedContent);
                _vm.IsBusy = false;
            }
            catch (Exception ex)
            {
                _vm.IsBusy = false;
                DependencyService.Get<IDeviceUtility>().ErrorLog(ex);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the platform does no pop of its
            // own.
            Application.Current.MainPage = new LeftMenuPage();
            return true;
        }

        private async void GetResumeContent(object sender, EventArgs e)
        {
            var vm = BindingContext as ResumeViewModel;
            await GetData(vm.SelectedContent);
            Scroller.ScrollToAsync(0, 0, false);
        }

        private async void SelectWorkExperience(object sender, TappedEventArgs e)
        {
            var vm = BindingContext as ResumeViewModel;
            // Switching needs at least two contents; a count of 1 or a null list does nothing.
            if ((vm?.ResumeContents?.Count ?? 0) > 1)
            {
                var selectedItem = e.Parameter as ResumeViewModel.ResumeContentItem;
                // Tapping the category already selected skips the reload. A null current selection
                // differs from any non-null tap.
                if (vm.SelectedContent?.CategoryName != selectedItem?.CategoryName)
                {
                    await GetData(selectedItem);
                    Scroller.ScrollToAsync(0, 0, false);
                }
            }
        }

        private void CheckProBtn_Clicked(object sender, EventArgs e)
        {
            if (this.BindingContext is ResumeViewModel vm)
            {
                vm.NavigateToProSubPage();
            }
        }

        private async void ContinueWithAdBtn_Clicked(object sender, EventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                App.IsBusy = true;
                var vm = BindingContext as ResumeViewModel;
                var isActionPerformed = await vm.RewardedAdAction();
                if (isActionPerformed)
                {
                    App.UseAds = false;
                    vm.IsUserVerified = true;
                }
            }
            catch (Exception ex)
            {
                DependencyService.Get<IDeviceUtility>().ErrorLog(ex);
            }
            finally
            {
                // This runs even when the ad action throws, so the page is re-enabled and the app
                // busy flag is cleared.
                this.IsEnabled = true;
                App.IsBusy = false;
            }
        }
    }
}
