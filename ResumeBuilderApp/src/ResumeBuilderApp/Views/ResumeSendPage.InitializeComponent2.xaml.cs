/*
 * Builds this page's visual tree from its XAML markup at runtime.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ResumeBuilderApp.Views
{
    public partial class ResumeSendPage : ContentPage
    {
        private void InitializeComponent2()
        {
            // The markup is found through the ResumeSendPage type passed here.
            this.LoadFromXaml(typeof(ResumeSendPage));
        }
    }
}
