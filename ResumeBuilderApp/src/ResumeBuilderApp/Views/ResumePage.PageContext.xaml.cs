/*
 * Builds the cell for a single education entry: an icon, title and detail labels bound to the same
 * item path through one converter, and an action button. Only the title passes a converter
 * parameter, so the converter renders the value two ways. Lookups try the page's resources first,
 * then the application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Views
{
    /// <summary>
    /// Classe ResumePage
    /// </summary>
    public partial class ResumePage : ContentPage
    {
        private sealed partial class PageContext
        {
            /// <summary>
            /// The constructor sets this. It supplies the first resource dictionary searched and
            /// the OnFirstClicked handler.
            /// </summary>
            internal ResumePage Page;

            internal object BuildContent()
            {
                var cell = new ViewCell();

                var layout = new StackLayout();
                layout.Style = (Style)FindResource(StringResources.GetString(12307));

                var image = new Image();
                image.HorizontalOptions = LayoutOptions.Start;
                image.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(12408));
                image.Margin = new Thickness(0, 0, 10, 0);
                layout.Children.Add(image);

                var textLayout = new StackLayout();
                textLayout.Orientation = StackOrientation.Vertical;
                textLayout.Spacing = 0;
                textLayout.HorizontalOptions = LayoutOptions.StartAndExpand;

                var titleLabel = new Label();
                // A converter key missing from both dictionaries throws in FindResource, so the
                // binding is never created without a converter.
                titleLabel.SetBinding(Label.TextProperty, new Binding(
                    StringResources.GetString(12289),
                    converter: (IValueConverter)FindResource(StringResources.GetString(12369)),
                    converterParameter: StringResources.GetString(12400)));
                titleLabel.Style = (Style)FindResource(StringResources.GetString(12361));
                textLayout.Children.Add(titleLabel);

                var detailLabel = new Label();
                detailLabel.SetBinding(Label.TextProperty, new Binding(
                    StringResources.GetString(12289),
                    converter: (IValueConverter)FindResource(StringResources.GetString(12369))));
                detailLabel.Style = (Style)FindResource(StringResources.GetString(12595));
                textLayout.Children.Add(detailLabel);

                layout.Children.Add(textLayout);

                var button = new ImageButton();
                button.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(12455));
                // The button inherits the cell's binding context, so the handler gets the tapped
                // entry through its sender.
                button.Clicked += Page.OnFirstClicked;
                layout.Children.Add(button);

                cell.View = layout;
                return cell;
            }

            private object FindResource(string key)
            {
                if (Page != null && Page.Resources != null && Page.Resources.TryGetValue(key, out var value))
                    return value;
                // Unlike the other page-first lookups, a key absent from both dictionaries throws
                // here. The ResourceDictionary indexer raises KeyNotFoundException instead of
                // returning null.
                return Application.Current.Resources[key];
            }
        }
    }
}
