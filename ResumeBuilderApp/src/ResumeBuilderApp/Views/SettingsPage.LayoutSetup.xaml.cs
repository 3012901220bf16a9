/*
 * Builds the settings page in code. It uses an AboutViewModel as binding context and holds an
 * InverseBoolConverter in its resources. A scrolling vertical stack holds a close button that pops
 * the page and an upgrade button that starts the subscription purchase.
 */
using System;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ResumeBuilderApp.Utilities;
using System.CodeDom.Compiler;

namespace ResumeBuilderApp.Views
{
    public partial class SettingsPage : ContentPage
    {
        private void LoadXamlView()
        {
            var viewModel = new AboutViewModel();
            var resources = new ResourceDictionary();
            var inverseBoolConverter = new InverseBoolConverter();
            var scrollView = new ScrollView();
            var stackLayout = new StackLayout();
            var closeButton = new Button();
            var upgradeButton = new Button();

            // Reuses a name scope already attached to the page, or else attaches a new one.
            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);

            BindingContext = viewModel;
            // The converter is stored under a key read from StringResources, so bindings that name
            // that key find it in the page's resources.
            resources.Add(StringResources.GetString(9051), inverseBoolConverter);
            Resources = resources;
            Visual = (IVisual)new VisualTypeConverter().ConvertFromInvariantString(StringResources.GetString(9122));
            Title = StringResources.GetString(9131);

            stackLayout.Padding = new Thickness(15d);
            stackLayout.Orientation = StackOrientation.Vertical;
            stackLayout.Spacing = 10d;

            closeButton.Text = StringResources.GetString(9070);
            closeButton.Clicked += Button_Clicked;
            stackLayout.Children.Add(closeButton);

            upgradeButton.Text = StringResources.GetString(9138);
            upgradeButton.Clicked += Upgrade_Clicked;
            stackLayout.Children.Add(upgradeButton);

            scrollView.Content = stackLayout;
            Content = scrollView;
        }

        void Button_Clicked(object sender, System.EventArgs e)
        {
            this.Navigation.PopAsync();
        }

        async void Upgrade_Clicked(object sender, System.EventArgs e)
        {
            // The purchase result is not checked here. PurchaseSubscription catches its own
            // exceptions, so a failed purchase changes nothing on the page.
            await PurchaseSubscription();
        }

    }
}
