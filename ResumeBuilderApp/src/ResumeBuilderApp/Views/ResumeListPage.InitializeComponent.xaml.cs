using Xamarin.Forms;
namespace ResumeBuilderApp.Views
{
    public partial class ResumeListPage : ContentPage
    {
        private void InitializeComponent()
        {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml<ResumeListPage>(this, typeof(ResumeListPage));
            this.resumeListView = this.FindByName<ListView>(StringResources.GetString(18042));
        }

        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private ListView resumeListView;
    }
}
