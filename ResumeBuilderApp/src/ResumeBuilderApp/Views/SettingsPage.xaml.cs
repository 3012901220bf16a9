/*
 * Creates the settings page and runs the in-app purchase of the pro subscription. It connects to
 * the billing service, requests the purchase, and returns true only when a purchase object comes
 * back. A failed connection, a null purchase or any exception gives false, and exceptions are only
 * written to the console.
 */
using Plugin.InAppBilling;
using ResumeBuilderApp.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlFilePath("Views\\SettingsPage.xaml")]
    public partial class SettingsPage : ContentPage
    {
        public SettingsPage()
        {
            LoadXamlView();


        }

        public async Task<Boolean> PurchaseSubscription()
        {
            Boolean Response = false;
            try
            {
                string productId = "pro_subscription";

                Console.WriteLine("IN APP BILLING");

                var connected = await CrossInAppBilling.Current.ConnectAsync();
                if (!connected)
                {
                    return Response;
                }

                var purchase = await CrossInAppBilling.Current.PurchaseAsync(productId, ItemType.InAppPurchase, "apppayload");
                Response = purchase != null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("IN APP BILLING ERROR : " + ex.Message);
            }
            return Response;
        }

    }
}
