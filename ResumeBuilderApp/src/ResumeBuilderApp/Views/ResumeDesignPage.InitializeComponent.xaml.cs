/*
 * Loads the page's XAML, then fills the control fields by name lookup, which finds elements only
 * after loading.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        private Picker templatePicker;
        private Image photoImage;
        private Picker fontPicker;
        private Image accentImage;
        private StackLayout contentLayout;

        private void InitializeComponent()
        {
            this.LoadFromXaml(typeof(ResumeDesignPage));
            photoImage = this.FindByName<Image>(StringResources.GetString(24388));
            accentImage = this.FindByName<Image>(StringResources.GetString(24510));
            templatePicker = this.FindByName<Picker>(StringResources.GetString(24488));
            fontPicker = this.FindByName<Picker>(StringResources.GetString(24475));
            contentLayout = this.FindByName<StackLayout>(StringResources.GetString(24458));
        }
    }
}
