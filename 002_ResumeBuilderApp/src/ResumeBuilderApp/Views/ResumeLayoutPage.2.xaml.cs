using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeLayoutPage : ContentPage
    {
        private Xamarin.Forms.ListView ResumeList;

        private void InitializeComponent()
        {
            this.LoadFromXaml(typeof(ResumeLayoutPage));
            ResumeList = this.FindByName<Xamarin.Forms.ListView>("TemplateListView");
        }

        private sealed partial class PageState
        {
            internal object[] Values;
            internal ResumeLayoutPage Owner;
        }
    }
}
