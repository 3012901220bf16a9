// Stand-in for Rg.Plugins.Popup's popup animation contract: what the popup stack runs when a popup
// with animation enabled is shown or closed.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Interfaces.Animations
{
    public interface IPopupAnimation
    {
        Task Appearing(View content, PopupPage page);

        Task Disappearing(View content, PopupPage page);
    }
}
