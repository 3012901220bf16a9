using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Renders;
using Plugin.InAppBilling;
using Rg.Plugins.Popup.Services;
using System.Diagnostics;


namespace ResumeBuilderApp.Views
{
    public partial class SettingsPage : ContentPage
    {
        public async Task<bool> PurchaseSubscription()
        {
            var billing = CrossInAppBilling.Current;

#if RELEASE_BUILD
            var productId = "00008230_premium";
#else
            var productId = "premium_app";
#endif

            try
            {
                var connected = await billing.ConnectAsync();
                if (!connected)
                {
                    //Couldn't connect to billing, could be offline, alert user
                    return false;
                }

                //try to purchase item
                var purchase = await billing.PurchaseAsync(productId, ItemType.InAppPurchase);

                //possibility that a null came through.
                if (purchase == null)
                {
                    //did not purchase
                    return false;
                }
                else
                {
                    ResumeBuilderApp.Models.Experience.Instance.ResetPlans();
                    return true;
                }

            }
            //possible that user does not have permissions to billing, possibly in-app billing V3 not installed or may not be enabled
            catch (InAppBillingPurchaseException billingEx)
            {

                switch (billingEx.PurchaseError)
                {
                    //If you have already purchased the product, try restoring a previous purchase.
                    case PurchaseError.AlreadyOwned:
                        Console.WriteLine($"Product has not been purchased before {billingEx.Message}");
                        break;

                    // If your product is not avaliable via Google, 
                    case PurchaseError.ItemUnavailable:
                        Console.WriteLine($"Sorry This item is not available on Google {billingEx.Message}");
                        break;
                    default:
                        Console.WriteLine($"Sorry An error has occured {billingEx.Message}");
                        break;
                }

                return false;
            }
            finally
            {
                await billing.DisconnectAsync();
            }
        }

        async void HandleAsyncEvent(object sender, EventArgs e)
        {
            if (MainPageBottomActionSheetLabel != null && MainPageBottomActionSheetLabel.IsVisible)
                return;
            if (MainPageBottomActionSheet != null && MainPageBottomActionSheet.IsVisible)
                return;

            if (Main_AppInfo.ThisDevice.IsNetConnected() == false)
            {
                await Main_AppInfo.ThisDevice.ShowCustomAlert("Warning!", localization_engine.LocalizedString("Unable to access the Internet. Please try again later!"), localization_engine.LocalizedString("Ok").FirstCharToUpper());
                return;
            }

            bool result = await PurchaseSubscription();
            if (result)
            {
                await Main_AppInfo.ThisDevice.ShowCustomAlert("Success!", localization_engine.LocalizedXAML("You just have unlocked your new paln! Thank you!"), localization_engine.LocalizedString("Ok").FirstCharToUpper());
                MessagingCenter.Send<SettingsPage>(this, "update_plans_msg");
            }
            else
            {
                var language = localization_engine.LocalizedString("restore_plan");
                bool isVisible = await ResumeBuilderApp.Main_AppInfo.ThisDevice.ShowCustomPrompt("", language, localization_engine.LocalizedAppString(79).FirstCharToUpper(), localization_engine.LocalizedString("Cancel").FirstCharToUpper());

                if (isVisible)
                {
                    try
                    {
                        var billing = CrossInAppBilling.Current;
                        var connected = await billing.ConnectAsync();

                        var purchases = await billing.GetPurchasesAsync(ItemType.InAppPurchase);
                        if (purchases == null || purchases.Count() == 0)
                        {
                            Debug.WriteLine($"No Plans Restored: No Avaliable Purchases");
                        }
                        else
                        {
                            //check for purchases and acknowledge
                            foreach (var purchase in purchases)
                            {
                                if (!purchase.IsAcknowledged)
                                {
                                    var acknowledgeResult = await billing.AcknowledgeAsync(purchase.PurchaseToken);
                                }
                            }

                            var plans_restored = new List<string> { };
                            if (purchases.FirstOrDefault(p => p.ProductId == "premium_app") != null) plans_restored.Add("premium_app");

                            if (plans_restored.Count() > 0)
                            {
                                Debug.WriteLine($"Restored the plans: " + String.Join(", ", plans_restored));
                                ResumeBuilderApp.Models.Experience.Instance.ResetPlans();

                                await Main_AppInfo.ThisDevice.ShowCustomAlert("Success!", localization_engine.LocalizedString("Your plan has been restored successfully!"), localization_engine.LocalizedString("Ok").FirstCharToUpper());
                                MessagingCenter.Send<SettingsPage>(this, "update_plans_msg");
                                return;
                            }
                            else
                            {
                                Debug.WriteLine($"No Plans Restored: Because plan purchase was not found");
                                await Main_AppInfo.ThisDevice.ShowCustomAlert("Warning!", localization_engine.LocalizedXAML("Your plan could not be restored. Don't worry if you've purchased the plans before, these can be restored using this button."), localization_engine.LocalizedString("Ok").FirstCharToUpper());
                            }
                        }
                    }
                    catch (InAppBillingPurchaseException purchaseEx)
                    {
                        var message = "Restore Error - check console output";
                        Debug.WriteLine($"{message}: {purchaseEx.Message + purchaseEx.PurchaseError}");
                        await Main_AppInfo.ThisDevice.ShowCustomAlert("Warning!", localization_engine.LocalizedXAML("Your plan could not be restored. Don't worry if you've purchased the plans before, these can be restored using this button."), localization_engine.LocalizedString("Ok").FirstCharToUpper());
                    }
                    finally
                    {
                        var billing = CrossInAppBilling.Current;
                        await billing.DisconnectAsync();

                        //CFAbsoluteTime
                        long secondsSince2001 = (long)(DateTime.UtcNow - new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                        Debug.WriteLine("secondsSince2001: " + secondsSince2001);

                    }
                }
            }
        }

    }
}
