/*
 * Runs the base appearing step through RunBaseOnAppearing, then records a Prompt action through
 * the view model.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using Rg.Plugins.Popup.Pages;

namespace ResumeBuilderApp.Views
{
    public partial class RateAppPage : PopupPage
    {
        private async Task PromptForRatingAsync()
        {
            RunBaseOnAppearing();
            await rateAppViewModel.RunRateAppAsync(RateAppAction.Prompt);
        }
    }
}
