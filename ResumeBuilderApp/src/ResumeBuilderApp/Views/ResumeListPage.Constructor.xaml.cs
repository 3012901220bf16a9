/*
 * Builds the resume list page by loading its XAML layout, then binding it to a newly created view
 * model.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;
using ResumeBuilderApp.Renders;
using Rg.Plugins.Popup.Services;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeListPage : ContentPage
    {
        private ResumeListViewModel resumeViewModel;

        public ResumeListPage()
        {
            InitializeComponent();

            // The field and the XAML bindings share one view model instance.
            BindingContext = resumeViewModel = new ResumeListViewModel();
        }
    }
}
