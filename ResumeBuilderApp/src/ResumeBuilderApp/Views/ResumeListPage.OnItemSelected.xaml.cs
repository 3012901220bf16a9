/*
 * Runs the page view model's navigation command when a list item is selected, ignoring selection
 * events that carry no item.
 */
using System;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Data_Access;
using Xamarin.Forms;
using ResumeBuilderApp.ViewModels.Base;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeListPage : ContentPage
    {
        private async void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null)
            {
                // The cast throws InvalidCastException if BindingContext is not a ResumeListVM.
                await ((ResumeListVM)this.BindingContext).NavigateCommandRedirect.ExecuteAsync();
            }
        }
    }
}
