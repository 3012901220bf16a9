/*
 * Shows a popup with the release-theme text and one button labelled from PopupBuyAdsButton, with
 * nothing done after it closes.
 */
using Plugin.InAppBilling;
using ResumeBuilderApp.Utilities;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class AboutViewModel : BaseViewModel
    {
        /// <summary>
        /// As async void, this returns to the caller at the first await, and callers cannot await
        /// it.
        /// </summary>
        public async void AppPurchase()
        {
            await EmailComposer.GetPopup(ResourceMediator.ReleaseThemeStatement.Description, "", new List<string> { ResourceMediator.PopupBuyAdsButton.Description }, null);
        }
    }
}
