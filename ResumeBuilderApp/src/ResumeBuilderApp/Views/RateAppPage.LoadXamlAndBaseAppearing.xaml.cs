/*
 * Gives the RateAppPage popup private helpers that run PopupPage's base OnAppearing and load its
 * XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class RateAppPage : PopupPage
    {
        private void RunBaseOnAppearing ( )
        {
            // Calls PopupPage's implementation directly, skipping any override in this class.
            base.OnAppearing ( );
        }

        private void LoadXaml ( )
        {
            this.LoadFromXaml ( typeof ( RateAppPage ) );
        }
    }
}
