using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeListPage : ContentPage
    {
        /// <summary>
        /// Loads the XAML first, since the named list exists only afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.LoadFromXaml(typeof(ResumeListPage));
            resumeListView = this.FindByName<ListView>(StringResources.GetString(18042));
        }
    }
}
