// Stand-in for Rg.Plugins.Popup's FadeAnimation: fades the popup's content in when it is shown and
// out when it is closed, with the durations and easings the page sets.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Converters.TypeConverters;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
    public class FadeAnimation : IPopupAnimation
    {
        [TypeConverter(typeof(UintTypeConverter))]
        public uint DurationIn { get; set; } = 200;

        [TypeConverter(typeof(UintTypeConverter))]
        public uint DurationOut { get; set; } = 200;

        public Easing EasingIn { get; set; } = Easing.Linear;

        public Easing EasingOut { get; set; } = Easing.Linear;

        public bool HasBackgroundAnimation { get; set; } = true;

        public virtual Task Appearing(View content, PopupPage page)
        {
            if (content == null)
                return Task.CompletedTask;
            content.Opacity = 0;
            return content.FadeTo(1, DurationIn, EasingIn);
        }

        public virtual Task Disappearing(View content, PopupPage page)
        {
            if (content == null)
                return Task.CompletedTask;
            return content.FadeTo(0, DurationOut, EasingOut);
        }
    }
}
