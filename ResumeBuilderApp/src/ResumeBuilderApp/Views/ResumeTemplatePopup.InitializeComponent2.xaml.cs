/*
 * Loads this popup's XAML into the page, then fetches a named Frame and FlexLayout into fields.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Views {
    public partial class ResumeTemplatePopup : global::Rg.Plugins.Popup.Pages.PopupPage {
        
        private void InitializeComponent2() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::ResumeBuilderApp.Views.ResumeTemplatePopup));
            // These lookups must run after loading, since the named elements exist only once the
            // markup has been loaded.
            TemplateFrame = this.FindByName<global::Xamarin.Forms.Frame>(StringResources.GetString(10032));
            this.TemplateLayout = this.FindByName<global::Xamarin.Forms.FlexLayout>(StringResources.GetString(10025));
        }
    }
}
