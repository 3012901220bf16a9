// Stand-in for Rg.Plugins.Popup's PopupNavigation: the application's one popup stack.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();

        public static Task PopAsync(bool animate = true)
        {
            return Instance.PopAsync(animate);
        }
    }
}
