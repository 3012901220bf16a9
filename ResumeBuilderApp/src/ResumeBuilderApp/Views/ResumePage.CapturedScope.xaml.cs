/*
 * Builds the list cell used for both contact and letter entries: an icon, a title label, a detail
 * label and an action button in one row. Styles, the converter and image sources are looked up by
 * key when the cell is built, first in the owning page's resources and then in the application's.
 * Both labels bind the same item path through one converter, but only the title passes a converter
 * parameter, so one value is rendered two ways. The button forwards taps to the page's
 * OnFirstClicked.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using Rg.Plugins.Popup.Services;
using System.Net.Http;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private sealed partial class CapturedScope
        {
            /// <summary>
            /// The constructor sets this before any cell is built. It supplies the first dictionary
            /// searched and the click handler.
            /// </summary>
            internal ResumePage Page;

            internal object BuildContent()
            {
                var cell = new ViewCell();

                var row = new StackLayout
                {
                    Style = FindResource(StringResources.GetString(19250)) as Style
                };

                var icon = new Image
                {
                    Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(18842)),
                    HorizontalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0, 0, 10, 0)
                };
                row.Children.Add(icon);

                var texts = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };

                var titleLabel = new Label
                {
                    Style = FindResource(StringResources.GetString(19245)) as Style
                };
                titleLabel.SetBinding(Label.TextProperty, new Binding(
                    StringResources.GetString(18932),
                    converter: FindResource(StringResources.GetString(18924)) as IValueConverter,
                    converterParameter: StringResources.GetString(19237)));
                texts.Children.Add(titleLabel);

                var detailLabel = new Label
                {
                    Style = FindResource(StringResources.GetString(19227)) as Style
                };
                detailLabel.SetBinding(Label.TextProperty, new Binding(
                    StringResources.GetString(18932),
                    converter: FindResource(StringResources.GetString(18924)) as IValueConverter));
                texts.Children.Add(detailLabel);

                row.Children.Add(texts);

                // The button inherits the cell's binding context, so the handler can read the
                // tapped entry from its sender.
                var actionButton = new ImageButton
                {
                    Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(18929))
                };
                actionButton.Clicked += Page.OnFirstClicked;
                row.Children.Add(actionButton);

                cell.View = row;
                return cell;
            }

            /// <summary>
            /// Returns null when neither dictionary has the key. The as casts at the call sites
            /// then leave the style or converter unset instead of throwing.
            /// </summary>
            private object FindResource(string key)
            {
                if (Page != null && Page.Resources != null && Page.Resources.TryGetValue(key, out var value))
                {
                    return value;
                }
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                {
                    return value;
                }
                return null;
            }
        }
    }
}
