/*
 * Runs the side menu: the page fills its list from a LeftMenuViewModel and, on each tap, switches
 * on the item's Id to drive the application's root MainPage. Plan items open a plan screen. The
 * auto-renewing monthly plan runs a billing call and rewrites the item's description with the
 * returned price. The rate item opens a store page in the browser. Each document-kind item sets
 * exactly one of five Accepted flags on the main page's view model, restores the database and then
 * shows the main page.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Base;
using ResumeBuilderApp.Models;
using Plugin.InAppBilling;

namespace ResumeBuilderApp.Views
{
    [DesignTimeVisible(false)]
    public partial class LeftMenuPage : ContentPage
    {
        /// <summary>
        /// Shared with the XAML as BindingContext and read by the handler, which toggles
        /// LoadingVisible on it and edits its menu items in place.
        /// </summary>
        readonly LeftMenuViewModel leftMenuViewModel;

        private ListView menuList;

        public LeftMenuPage()
        {
            InitializeComponent();

            // One instance serves both the bindings and the list's ItemsSource, so changes to its
            // items show in the list.
            BindingContext = leftMenuViewModel = new LeftMenuViewModel();
            menuList.ItemsSource = leftMenuViewModel.MenuItems;

            // The initial selection is applied before the ItemSelected handler is attached, so it
            // does not trigger any menu action.
            menuList.SelectedItem = leftMenuViewModel.SelectedMenuItem;
            menuList.ItemSelected += async (sender, e) =>
            {
                // Clearing SelectedItem two lines below raises ItemSelected again with a null
                // item. This return ends that second call, and the clearing lets the same item be
                // tapped again.
                if (e.SelectedItem == null)
                    return;
                var item = e.SelectedItem as LeftMenuItem;
                ((ListView)sender).SelectedItem = null;

                switch (item.Id)
                {
                    case MenuIds.PREMIUM_PLAN_M:
                        await CurrentMainPage.ShowPlanFromMenu(PlanType.PREMIUM_PLAN_M);
                        break;
                    case MenuIds.PREMIUM_PLAN_Y:
                        await CurrentMainPage.ShowPlanFromMenu(PlanType.PREMIUM_PLAN_Y);
                        break;
                    case MenuIds.PREMIUM_PLAN_F:
                        await CurrentMainPage.ShowPlanFromMenu(PlanType.PREMIUM_PLAN_F);
                        break;
                    case MenuIds.PREMIUM_PLAN_M_AUTO:
                        // The loading indicator stays on for the whole billing call and is turned
                        // off on both the failure path and the success path.
                        leftMenuViewModel.LoadingVisible = true;
                        var result = await CurrentMainPage.ShowBillingPlanAuto(PlanType.PREMIUM_PLAN_M_AUTO);
                        // A missing result or a result without an Id ends the handler and leaves
                        // the item's description as it was.
                        if (result == null || result.Id == null)
                        {
                            leftMenuViewModel.LoadingVisible = false;
                            return;
                        }
                        leftMenuViewModel.LoadingVisible = false;
                        // Builds the description from MenuDesc with every '§' turned into a space,
                        // then a line break, fixed text and the localized price. For example,
                        // "A§B" with price "€4,99" gives "A B", a newline, then the text ending
                        // "€4,99).".
                        item.LajrDesc = item.MenuDesc.Replace('§', ' ') + Environment.NewLine + "(Uw abonnement vernieuwt automatisch. De kosten zijn per maat. " + result.LocalizedPrice  + ").";
                        break;
                    // Matched so that this Id takes no action here.
                    case MenuIds.BACK_TO_START_SCREEN:
                        break;
                    case MenuIds.RATE_US:
                        string uri = $"http://play.google.com/store/apps/details?id=YOUR_APP_ID";
                        // Opening the browser is marshalled onto the UI thread.
                        await Device.InvokeOnMainThreadAsync(() => {
                            Xamarin.Essentials.Browser.OpenAsync(uri);
                        });
                        break;
                    // The five Accepted flags are kept mutually exclusive; each document case sets
                    // only its own flag to true. RestoreDatabase is awaited before
                    // ShowMainPage(true), so the restore completes before the page is shown.
                    case MenuIds.RESUME:
                        CurrentMainPage.viewModel.AcceptedResume = true;
                        CurrentMainPage.viewModel.AcceptedPortfolio = false;
                        CurrentMainPage.viewModel.AcceptedPortfolioV3 = false;
                        CurrentMainPage.viewModel.AcceptedEmail = false;
                        CurrentMainPage.viewModel.AcceptedCv = false;
                        await CurrentMainPage.RestoreDatabase();
                        await CurrentMainPage.ShowMainPage(true);
                        break;
                    case MenuIds.PORTFOLIO:
                        CurrentMainPage.viewModel.AcceptedResume = false;
                        CurrentMainPage.viewModel.AcceptedPortfolioV3 = false;
                        CurrentMainPage.viewModel.AcceptedPortfolio = true;
                        CurrentMainPage.viewModel.AcceptedEmail = false;
                        CurrentMainPage.viewModel.AcceptedCv = false;
                        await CurrentMainPage.RestoreDatabase();
                        await CurrentMainPage.ShowMainPage(true);
                        break;
                    case MenuIds.PORTFOLIOV3:
                        CurrentMainPage.viewModel.AcceptedResume = false;
                        CurrentMainPage.viewModel.AcceptedPortfolio = false;
                        CurrentMainPage.viewModel.AcceptedPortfolioV3 = true;
                        CurrentMainPage.viewModel.AcceptedEmail = false;
                        CurrentMainPage.viewModel.AcceptedCv = false;
                        await CurrentMainPage.RestoreDatabase();
                        await CurrentMainPage.ShowMainPage(true);
                        break;
                    case MenuIds.EMAIL:
                        CurrentMainPage.viewModel.AcceptedResume = false;
                        CurrentMainPage.viewModel.AcceptedPortfolio = false;
                        CurrentMainPage.viewModel.AcceptedPortfolioV3 = false;
                        CurrentMainPage.viewModel.AcceptedEmail = true;
                        CurrentMainPage.viewModel.AcceptedCv = false;
                        await CurrentMainPage.RestoreDatabase();
                        await CurrentMainPage.ShowMainPage(true);
                        break;
                    case MenuIds.COVER_LETTER:
                        CurrentMainPage.viewModel.AcceptedResume = false;
                        CurrentMainPage.viewModel.AcceptedPortfolio = false;
                        CurrentMainPage.viewModel.AcceptedPortfolioV3 = false;
                        CurrentMainPage.viewModel.AcceptedEmail = false;
                        CurrentMainPage.viewModel.AcceptedCv = true;
                        await CurrentMainPage.RestoreDatabase();
                        await CurrentMainPage.ShowMainPage(true);
                        break;
                }
            };
        }

        /// <summary>
        /// Resolved again on every access from Application.Current.MainPage. It is null when the
        /// root page is not a MainPage.
        /// </summary>
        private MainPage CurrentMainPage
        {
            get { return Xamarin.Forms.Application.Current.MainPage as MainPage; }
        }
    }
}
