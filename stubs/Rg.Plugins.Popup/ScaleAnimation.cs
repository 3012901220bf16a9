// Stand-in for Rg.Plugins.Popup's ScaleAnimation: fades the popup's content and scales it from
// ScaleIn to full size when shown, and to ScaleOut when closed.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
    public class ScaleAnimation : FadeAnimation
    {
        public MoveAnimationOptions PositionIn { get; set; } = MoveAnimationOptions.Center;

        public MoveAnimationOptions PositionOut { get; set; } = MoveAnimationOptions.Center;

        public double ScaleIn { get; set; } = 0.8;

        public double ScaleOut { get; set; } = 0.8;

        public override Task Appearing(View content, PopupPage page)
        {
            if (content == null)
                return Task.CompletedTask;
            content.Scale = ScaleIn;
            return Task.WhenAll(base.Appearing(content, page), content.ScaleTo(1, DurationIn, EasingIn));
        }

        public override Task Disappearing(View content, PopupPage page)
        {
            if (content == null)
                return Task.CompletedTask;
            return Task.WhenAll(base.Disappearing(content, page), content.ScaleTo(ScaleOut, DurationOut, EasingOut));
        }
    }
}
