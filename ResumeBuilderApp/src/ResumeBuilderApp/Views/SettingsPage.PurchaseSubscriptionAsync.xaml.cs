/*
 * Runs a subscription purchase for the settings page through the cross-platform in-app billing
 * plugin. When billing is supported, it connects to the store and asks for two subscription
 * products, whose identifiers are looked up by numeric resource keys. It then checks existing
 * subscription purchases and requests purchase of the first product. Store purchase errors are
 * mapped to localized messages, and the store connection is closed in a finally block.
 */
using ResumeBuilderApp.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Renders;
using Plugin.InAppBilling;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Views
{
    public partial class SettingsPage : ContentPage
    {
        private async Task<bool> PurchaseSubscriptionAsync()
        {
            // When billing is unsupported, the whole block is skipped and control falls through to
            // the final return of false.
            if (CrossInAppBilling.IsSupported)
            {
                var billing = CrossInAppBilling.Current;

                try
                {
                    // 1) Connect to the App Store or Play Store.
                    var connected = await billing.ConnectAsync(true);
                    // Without a connection, none of the later billing calls are attempted, but the
                    // finally block still disconnects.
                    if (!connected) return false;

                    // 2) Retrieve list of products available for purchase.
                    var items = await billing.GetProductInfoAsync(
                        ItemType.Subscription,
                        new[] { StringResources.GetString(9101), StringResources.GetString(9190) });

                    // 3) Check if product is already purchased.
                    try
                    {
                        // The inner catch swallows any failure here, so a failed ownership query
                        // does not stop the purchase request.
                        var productPurchases = await billing.GetPurchasesAsync(ItemType.Subscription);
                        bool alreadyOwned = productPurchases != null && productPurchases.Any(p => p.ProductId.Equals(StringResources.GetString(9101)));
                    }
                    catch (Exception)
                    {
                    }

                    // 4) Purchase product
                    var purchase = await billing.PurchaseAsync(StringResources.GetString(9101), ItemType.Subscription);

                    bool done = purchase == null ? false : true;
                }
                catch (InAppBillingPurchaseException purchaseEx)
                {
                    // Handle IAB exceptions here.
                    string msg = String.Empty;

                    // Error kinds not listed here leave msg empty.
                    switch (purchaseEx.PurchaseError)
                    {
                        case PurchaseError.BillingUnavailable:
                            msg = StringResources.GetString(8707);
                            break;

                        case PurchaseError.PaymentNotAllowed:
                            msg = StringResources.GetString(8875);
                            break;

                        case PurchaseError.PaymentInvalid:
                            msg = StringResources.GetString(8792);
                            break;

                        case PurchaseError.AppStoreUnavailable:
                            msg = StringResources.GetString(9157);
                            break;
                    }

                    if (string.IsNullOrWhiteSpace(msg))
                        return false;
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs after the early returns inside the try as well, so the store is
                    // disconnected on every path once billing is supported.
                    await billing.DisconnectAsync();
                }
            }

            return false;
        }
    }
}
