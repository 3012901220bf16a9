/*
 * Builds the views first, then creates the AddLetterViewModel and keeps it in viewModel for the
 * handlers.
 */
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddLetterPage : ContentPage
    {
        public AddLetterPage()
        {
            BuildView();
            BindingContext = viewModel = new AddLetterViewModel();
        }
    }
}
