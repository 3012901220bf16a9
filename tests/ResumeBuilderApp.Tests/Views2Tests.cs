/*
 * Drives the résumé list, update, rating and login pages through their own controls. The static
 * constructor starts the app once, and the class shares the ViewModels collection so it never runs
 * beside the view-model tests. Answering answers the alerts a page sends over MessagingCenter,
 * Shown marks a page as shown so that it sends them, and Printed captures console output. Buttons
 * are pressed through IButtonController.SendClicked, and popups are pushed and removed through
 * PopupNavigation.Instance.
 */
using System;
using System.Linq;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace ResumeBuilderApp.Tests
{
    /// <summary>
    /// The jobs of the résumé list, update, rating and login pages whose path reads no hidden string,
    /// driven through the pages' own controls as a user would.
    /// </summary>
    [Collection("ViewModels")]
    public class Views2Tests
    {
        static Views2Tests()
        {
            Forms.Init();
            TestApp.Start();
        }

        /// <summary>
        /// Answers every alert the pages show by pressing the button with the given label, while
        /// <paramref name="action"/> and the async handlers it starts run to their end, and returns
        /// the title of the last alert shown.
        /// </summary>
        static string Answering(string label, Action action)
        {
            string shown = null;
            var subscriber = new object();
            // An alert resolves to true only when its Accept label equals the given label; any
            // other label answers as the cancel button. shown keeps the title of the latest alert.
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, alert) => { shown = alert.Title; alert.SetResult(alert.Accept == label); });
            try
            {
                AsyncVoid.Run(action);
            }
            finally
            {
                // Unsubscribing in finally keeps a failed action from leaving a handler that would
                // answer later tests' alerts.
                MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName);
            }
            return shown;
        }

        /// <summary>
        /// Marks a page as shown by a platform, as the Android host does, so that it sends its alerts.
        /// </summary>
        static T Shown<T>(T page) where T : VisualElement
        {
            page.IsPlatformEnabled = true;
            return page;
        }

        /// <summary>
        /// What the action prints: the device stand-in prints the addresses it would open.
        /// </summary>
        static string Printed(Action action)
        {
            var previous = Console.Out;
            var printed = new System.IO.StringWriter();
            // Console output is redirected into the writer while the action runs and always put
            // back in finally, even when the action throws.
            Console.SetOut(printed);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(previous);
            }
            return printed.ToString();
        }

        static ResumeListPage OpenResumeList(NavigationPage navigation)
        {
            var page = Shown(new ResumeListPage());
            // The push goes through AsyncVoid.Run, so the page is on the navigation stack before
            // the test selects an item.
            AsyncVoid.Run(() => navigation.PushAsync(page));
            return page;
        }

        [Fact]
        public void EditOnTheListOpensTheResumeAndClosesTheList()
        {
            // The résumé exists only in App.Resumes and is never saved. The finally block removes
            // it and restores the previous current résumé.
            var other = new Resume { Name = "Other " + Guid.NewGuid() };
            App.Resumes.Add(other);
            var previous = App.CurrentResume;
            try
            {
                var navigation = Shown(new NavigationPage(new ContentPage()));
                var page = OpenResumeList(navigation);

                // Selecting an item raises an alert. Answering "Edit" makes that résumé current
                // and pops the list page off the stack.
                Answering("Edit", () => page.FindByName<ListView>("resumeListView").SelectedItem = other);

                Assert.Same(other, App.CurrentResume);
                Assert.DoesNotContain(page, navigation.Navigation.NavigationStack);
            }
            finally
            {
                App.Resumes.Remove(other);
                App.CurrentResume = previous;
            }
        }

        [Fact]
        public void CancelOnTheListKeepsTheCurrentResumeAndTheList()
        {
            var other = new Resume { Name = "Other " + Guid.NewGuid() };
            App.Resumes.Add(other);
            var previous = App.CurrentResume;
            try
            {
                var navigation = Shown(new NavigationPage(new ContentPage()));
                var page = OpenResumeList(navigation);
                var list = page.FindByName<ListView>("resumeListView");

                // Answering "Cancel" keeps the current résumé, clears the selection and leaves the
                // list page on the stack.
                Answering("Cancel", () => list.SelectedItem = other);

                Assert.Same(previous, App.CurrentResume);
                Assert.Null(list.SelectedItem);
                Assert.Contains(page, navigation.Navigation.NavigationStack);
            }
            finally
            {
                App.Resumes.Remove(other);
            }
        }

        [Fact]
        public void UpdateOpensTheStorePage()
        {
            var page = new AppUpdatePage();
            // The first button in the page's content is the update button.
            var update = page.Content.Descendants().OfType<Button>().First();

            var printed = Printed(() => AsyncVoid.Run(() => ((IButtonController)update).SendClicked()));

            Assert.Contains("Launcher opens: market://details", printed);
        }

        [Fact]
        public void LaterClosesTheUpdatePopup()
        {
            var page = new AppUpdatePage();
            AsyncVoid.Run(() => PopupNavigation.Instance.PushAsync(page, false));
            // The content is a Frame around a StackLayout, and buttons[1] is the second button in
            // it.
            var buttons = ((StackLayout)((Frame)page.Content).Content).Children.OfType<Button>().ToList();

            AsyncVoid.Run(() => ((IButtonController)buttons[1]).SendClicked());

            // The pressed button must take the page off the popup stack.
            Assert.DoesNotContain(page, PopupNavigation.Instance.PopupStack);
        }

        [Fact]
        public void RateNowOpensTheStoreClosesThePopupAndThanksTheUser()
        {
            // A profile is loaded only when no earlier code has set one.
            App.CurrentProfile ??= DependencyService.Get<ResumeBuilderApp.Services.AccountService>().GetProfileAsync().Result;
            var previous = Application.Current.MainPage;
            // A page marked as shown becomes MainPage for the test. The previous page is put back
            // in finally when there was one.
            Application.Current.MainPage = Shown(new ContentPage());
            try
            {
                var page = new RateAppPage();
                AsyncVoid.Run(() => PopupNavigation.Instance.PushAsync(page, false));
                var rateNow = page.Content.Descendants().OfType<Button>().First();

                string shown = null;
                // Answering runs inside Printed, so one press captures both the store address
                // written to the console and the title of the alert answered with "Alright!".
                var printed = Printed(() => shown = Answering("Alright!", () => ((IButtonController)rateNow).SendClicked()));

                Assert.Contains("Launcher opens: market://details", printed);
                Assert.DoesNotContain(page, PopupNavigation.Instance.PopupStack);
                Assert.Equal("Details", shown);
            }
            finally
            {
                if (previous != null)
                    Application.Current.MainPage = previous;
            }
        }

        [Fact]
        public void ShowingTheRatingPopupCountsOnePromptInTheProfile()
        {
            var accounts = DependencyService.Get<ResumeBuilderApp.Services.AccountService>();
            App.CurrentProfile = accounts.GetProfileAsync().Result;
            // The prompt count is read first, because the shared database may already hold prompts
            // from earlier tests.
            int prompts = App.CurrentProfile.RateAppPromptCount;
            var page = new RateAppPage();

            // Pushing the popup once and then removing it must add exactly one prompt to the
            // stored profile.
            AsyncVoid.Run(() => PopupNavigation.Instance.PushAsync(page, false));
            AsyncVoid.Run(() => PopupNavigation.Instance.RemovePageAsync(page, false));

            Assert.Equal(prompts + 1, accounts.GetProfileAsync().Result.RateAppPromptCount);
        }

        [Fact]
        public void LoginPageButtonsSwitchBetweenItsTabs()
        {
            var page = new LoginPage();
            var registerTab = page.FindByName<ContentPage>("RegisterTab");
            var loginTab = page.FindByName<ContentPage>("LoginTab");

            // The last button on each tab switches to the other tab, so pressing it on LoginTab
            // opens RegisterTab and pressing it on RegisterTab opens LoginTab.
            AsyncVoid.Run(() => ((IButtonController)((StackLayout)loginTab.Content).Children.OfType<Button>().Last()).SendClicked());
            Assert.Same(registerTab, page.CurrentPage);

            AsyncVoid.Run(() => ((IButtonController)((StackLayout)registerTab.Content).Children.OfType<Button>().Last()).SendClicked());
            Assert.Same(loginTab, page.CurrentPage);
        }

    }
}
