/*
 * Handles taps on the settings page: opening a store listing for another app, buying the ad-free
 * premium mode through in-app billing, and a premium switch. OnOptionAppClicked shows a loading
 * popup, connects to billing, asks the user to confirm a platform-dependent price, and calls
 * Buy_Item. On Android it also consumes the bought product. Its finally block clears the popup,
 * disconnects, and on success saves AppSettings.Premium and syncs the "Premium" switch. Both the
 * purchase path and OnPremiumToggled stop interstitial and rewarded-video ads.
 */
using ResumeBuilderApp.Localization;
using Plugin.InAppBilling;
using System.Linq;
using Xamarin.Essentials;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;

namespace ResumeBuilderApp.Views
{
    public partial class SettingsPage : ContentPage
    {
        /// <summary>
        /// The sender must be an Image, and its ClassId picks the listing: "sleep" opens one
        /// listing and every other id opens the other.
        /// </summary>
        async private void OnOtherAppClicked(object sender, System.EventArgs e)
        {
            switch ((sender as Image).ClassId)
            {
                case "sleep":
                    await Browser.OpenAsync(new System.Uri(@"https://play.google.com/store/apps/details?id=com.example.appone"), BrowserLaunchMode.SystemPreferred);
                    break;
                default:
                    await Browser.OpenAsync(new System.Uri(@"https://play.google.com/store/apps/details?id=com.example.apptwo"), BrowserLaunchMode.SystemPreferred);
                    break;
            }
        }

        /// <summary>
        /// Only the "premium" ClassId does anything, and only when premium is not already saved and
        /// AppSettings.GPServices is true; any other tap falls through silently.
        /// </summary>
        async private void OnOptionAppClicked(object sender, System.EventArgs e)
        {
            switch ((sender as Image).ClassId)
            {
                case "premium":
                    if (!AppSettings.Premium)
                    {
                        if (AppSettings.GPServices)
                        {
                            LoadingPopup loadingPopup = new LoadingPopup();
                            await PopupNavigation.Instance.PushAsync(loadingPopup);

                            var billing = CrossInAppBilling.Current;

                            // Decides in the finally block whether premium is saved; it stays
                            // false after a cancel, a failed connection, a failed purchase or an
                            // exception.
                            bool isValid = false;

                            try
                            {                               
                                var connected = await billing.ConnectAsync();
                                
                                if (connected)
                                {
                                    // This number is only the price shown to the user: 6 when the
                                    // platform is "IOS", 7 otherwise. The product bought is chosen
                                    // separately below.
                                    var pc = AppSettings.Platform == "IOS" ? 6 : 7;

                                    // Removes the first loading popup before the confirmation
                                    // dialog, so the alert is not covered.
                                    await PopupNavigation.Instance.PopAsync();

                                    string pc_str = "";

                                    // For example, Chinese on Android yields "7 元" and any other
                                    // language yields "7 USD". The text is spliced between two
                                    // localized sentences.
                                    if (AppSettings.Language == AppLanguage.Chinese)
                                    {
                                        pc_str = pc + " 元";
                                    }
                                    else
                                    {
                                        pc_str = pc + " USD";
                                    }

                                    bool result1 = await DisplayAlert(AppResources.Inquiry, AppResources.EnableAdsFreeModeAndDisplay + pc_str + AppResources.ConfirmWhetherToProceedWithTheTransaction, "OK", AppResources.Cancel);

                                    // Choosing Cancel skips the purchase, but the finally block
                                    // still disconnects and stops ads.
                                    if (result1)
                                    {
                                        LoadingPopup loadingPopup1 = new LoadingPopup();
                                        await PopupNavigation.Instance.PushAsync(loadingPopup1);

                                        string item_subscription = AppSettings.Platform == "IOS" ? "3.99_tw" : "3.99_pc17"; 

                                        var result = await Buy_Item(item_subscription, ItemType.InAppPurchase);
                                        if (result)
                                        {
                                            //Consume Item
                                            if (AppSettings.Platform == "IOS")
                                            {
                                                // On iOS a successful Buy_Item alone marks success;
                                                // no consume call is made and App.Premium is not set
                                                // here.
                                                isValid = true;
                                            }
                                            else
                                            {
                                                // Elsewhere the owned in-app purchases are searched
                                                // by product id. The consume result becomes both
                                                // App.Premium and isValid, and no match leaves
                                                // isValid false.
                                                var purchases = await billing.GetPurchasesAsync(ItemType.InAppPurchase);

                                                var purchase = purchases.FirstOrDefault(p => p.ProductId == item_subscription);


                                                if (purchase != null)
                                                {
                                                    var consumePurchase = await billing.ConsumePurchaseAsync(purchase.ProductId, purchase.PurchaseToken);

                                                    (Application.Current as App).Premium = isValid = (bool)consumePurchase;
                                                }
                                            }
                                        }
                                        await PopupNavigation.Instance.PopAsync();
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // Every exception shows the same error alert and leaves isValid at
                                // whatever it had reached.
                                await DisplayAlert(AppResources.Error, AppResources.FailedToQueryItemsFromGoogle, AppResources.OK);
                            }
                            finally
                            {
                                // Pops one popup only if any is still shown, which covers a failed
                                // connection or an exception thrown while a loading popup was
                                // open.
                                if (PopupNavigation.Instance.PopupStack.Count > 0)
                                {
                                    await PopupNavigation.Instance.PopAsync();
                                }
                                await billing.DisconnectAsync();

                                // If this changes IsToggled, OnPremiumToggled runs but finds
                                // AppSettings.Premium already equal to the new value and does
                                // nothing.
                                if (isValid)
                                {
                                    AppSettings.Premium = isValid;
                                   
                                    await DisplayAlert(AppResources.Inquiry, AppResources.YouCanEnableAdsFreeModeByRestartApplication, AppResources.OK);

                                    Switch Premium = (Content.FindByName("Premium") as Switch);
                                    Premium.IsToggled = AppSettings.Premium;
                                }
                                
                                //Stop Ads
                                if (Ads.DisplayInterstitial())
                                {
                                    // The ad-stopping calls run whether or not the purchase
                                    // succeeded.
                                    Ads.StopInterstitial();
                                }

                                if (Ads.DisplayRewardedVideo())
                                {
                                    Ads.StopRewardedVideo();
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Acts only when the switch turns on while the saved value is off. For example, saved
        /// false and toggled true saves true and stops ads, while toggling off never clears
        /// Premium.
        /// </summary>
        void OnPremiumToggled(object sender, ToggledEventArgs e)
        {
            if (AppSettings.Premium != e.Value && e.Value)
            {
                AppSettings.Premium = e.Value;
                Switch Premium = (Content.FindByName("Premium") as Switch);
                Premium.IsToggled = AppSettings.Premium;
                //Stop Ads
                if (Ads.DisplayInterstitial())
                {
                    Ads.StopInterstitial();
                }

                if (Ads.DisplayRewardedVideo())
                {
                    Ads.StopRewardedVideo();
                }
            }
        }

        /// <summary>
        /// Opens its own billing connection and attempts the purchase. It returns true only for the
        /// Purchased or Restored states, and disconnects in finally on every path.
        /// </summary>
        async Task<bool> Buy_Item(string item, ItemType itemType)
        {
            var billing = CrossInAppBilling.Current;

            try
            {
                var connected = await billing.ConnectAsync();
                if (!connected)
                {
                    return false;
                }

                //purchase the item
                var purchase = await billing.PurchaseAsync(item, itemType);
                
                //possibility that a null came through.
                if (purchase == null)
                {
                    //did not purchase
                    return false;
                }

                else if (purchase.State == PurchaseState.Purchased)
                {
                    return true;
                }

                else if (purchase.State == PurchaseState.Restored)
                {
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                // After the error alert, control leaves finally and reaches the final return
                // false.
                await DisplayAlert(AppResources.Error, AppResources.FailedToQueryItemsFromGoogle, AppResources.OK);
            }
            finally
            {
                await billing.DisconnectAsync();
            }

            // Also reached for a null purchase or a purchase state other than Purchased or
            // Restored.
            return false;
        }

    }
}
