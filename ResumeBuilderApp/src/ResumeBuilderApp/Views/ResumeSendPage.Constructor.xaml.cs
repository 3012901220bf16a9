/*
 * Binds the page to a new ResumeSendViewModel, kept in a field, and routes send-button clicks to
 * SendResume.
 */
using ResumeBuilderApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeSendPage : ContentPage
    {
        ResumeSendViewModel viewModel;
        public ResumeSendPage()
        {
            InitializeComponent();

            // One assignment keeps the field and the XAML bindings on the same view model
            // instance.
            BindingContext = viewModel = new ResumeSendViewModel();

            Initialize();
        }


        void Initialize()
        {

        }

        async void OnSendButtonClicked(object sender, EventArgs e)
        {
            // An exception from SendResume reaches no caller here, since async void returns
            // nothing to await.
            await SendResume();
        }
        
}
}
