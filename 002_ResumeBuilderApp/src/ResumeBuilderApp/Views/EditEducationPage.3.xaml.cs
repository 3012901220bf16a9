using ResumeBuilderApp.Controls;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Persistence;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class EditEducationPage : ContentPage
    {
        private void HandleFieldFocused(object sender, FocusEventArgs e)
        {
            actionsView = sender as View;
        }
    }
}
