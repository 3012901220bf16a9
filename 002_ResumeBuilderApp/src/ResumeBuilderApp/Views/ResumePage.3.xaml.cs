namespace ResumeBuilderApp.Views
{
    using ResumeBuilderApp.Models;
    using ResumeBuilderApp.Services;
    using ResumeBuilderApp.ViewModels;
    using ResumeBuilderApp.Views.Templates;
    using Rg.Plugins.Popup.Extensions;
    using Rg.Plugins.Popup.Services;
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResumePage : ContentPage
    {
        ResumeViewModel viewModel;
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
        async void HandleClicked(object sender, System.EventArgs e)
        {
            var settings = new LeftMenuPage();
            settings.GlobalInstance += HandleSynchronizeRequested;
            settings.DismissedGlobalInstance += (sdr, eve) =>
            {
                viewModel.LoadResumesCommand.Execute(null);
            };
            await PopupNavigation.Instance.PushAsync(settings);
        }
        void HandleSynchronizeRequested(LeftMenuPage menuPage)
        {
            viewModel.SynchronizeResumesCommand.Execute(null);
        }

        async void AddSection(object sender, System.EventArgs e)
        {
            var content = (sender as Xamarin.Forms.View).BindingContext as ResumeViewModel.ResumeContentItem;
            await viewModel.AddSection(content.GroupName);
        }

        async void CreateHeaderBlock(ResumeViewModel.ResumeContentItem contentItem)
        {
            await viewModel.AddSection(contentItem.GroupName);
        }

        async void BulletFromText(Xamarin.Forms.TextCell cell)
        {
        }
    }
}
