/*
 * Records a Rated action through the view model, and only after that finishes closes the top popup
 * with animation.
 */
using ResumeBuilderApp.Models;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Views
{
    public partial class RateAppPage : PopupPage
    {
        private async Task OnChosenOptionButtonClickedAsync()
        {
            await rateAppViewModel.RunRateAppAsync(RateAppAction.Rated);

            await PopupNavigation.Instance.PopAsync(true);
        }
    }
}
