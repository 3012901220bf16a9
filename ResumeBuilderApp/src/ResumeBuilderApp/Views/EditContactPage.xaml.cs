/*
 * Saves contact edits only when a text change arrived after the page first appeared: OnAppearing
 * sets hasAppeared, OnTextChanged then sets isDirty, and OnSaveClicked saves only when dirty
 * before popping. Text changes raised while the page is loading, before OnAppearing, never set
 * isDirty.
 */
using System;
using Xamarin.Forms;

using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class EditContactPage : ContentPage
    {
        private EditContactViewModel viewModel;
        private bool hasAppeared;

        private bool isDirty;

        private View contentView;

        public EditContactPage(EditContactViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = this.viewModel = viewModel;
        }

        async void OnSaveClicked(object sender, EventArgs e)
        {

            if (isDirty)
            {
                await viewModel.Save();
            }
            
            await Navigation.PopAsync();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            hasAppeared = true;
        }
        void OnTextChanged(object sentBy, TextChangedEventArgs changedEventArgs)
        {
            if (hasAppeared && !isDirty)
            { 
                isDirty = true;
            }
        }
    }
}
