// Stand-in for Rg.Plugins.Popup's PopupPage: a ContentPage shown above the current page by the
// popup stack (PopupNavigation). It keeps the popup settings the pages set; nothing draws them here.
using Rg.Plugins.Popup.Interfaces.Animations;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public bool HasSystemPadding { get; set; } = true;

        public bool CloseWhenBackgroundIsClicked { get; set; } = true;

        public bool IsAnimationEnabled { get; set; } = true;

        public bool BackgroundInputTransparent { get; set; }

        public IPopupAnimation Animation { get; set; }
    }
}
