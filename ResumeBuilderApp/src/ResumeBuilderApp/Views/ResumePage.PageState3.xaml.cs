/*
 * Builds the cell for a single experience entry: a 24-unit-wide icon, title and detail labels
 * bound to the same item path through one converter, and an action button that reports to the
 * page's OnFirstClicked. Only the title passes a converter parameter, which is how one value
 * yields two texts. Resources come from StateValues and then the application. Unlike the
 * null-returning lookups, a missing key stops the build with an exception.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private sealed partial class PageState3
        {
            /// <summary>
            /// Searched in array order before the application's resources. The constructor leaves
            /// this null, so the page's own resources are never consulted.
            /// </summary>
            internal object[] StateValues;
            internal ResumePage Page;

            internal object Build()
            {
                var cell = new ViewCell();

                var container = new StackLayout();
                container.Style = (Style)FindResource(StringResources.GetString(15839));

                var icon = new Image();
                icon.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(15800));
                // A fixed width of 24 keeps each row's icon column the same size.
                icon.WidthRequest = 24d;
                icon.HorizontalOptions = LayoutOptions.Start;
                icon.Margin = new Thickness(0d, 0d, 10d, 0d);
                container.Children.Add(icon);

                var textStack = new StackLayout();
                textStack.HorizontalOptions = LayoutOptions.StartAndExpand;
                textStack.Orientation = StackOrientation.Vertical;
                textStack.Spacing = 0d;

                var titleLabel = new Label();
                // This is the positional form of Binding: path, default mode, converter, then
                // converter parameter.
                titleLabel.SetBinding(Label.TextProperty, new Binding(
                    StringResources.GetString(15414),
                    BindingMode.Default,
                    (IValueConverter)FindResource(StringResources.GetString(15377)),
                    StringResources.GetString(15822)));
                titleLabel.Style = (Style)FindResource(StringResources.GetString(12866));
                textStack.Children.Add(titleLabel);

                var detailLabel = new Label();
                detailLabel.SetBinding(Label.TextProperty, new Binding(
                    StringResources.GetString(15414),
                    BindingMode.Default,
                    (IValueConverter)FindResource(StringResources.GetString(15377))));
                detailLabel.Style = (Style)FindResource(StringResources.GetString(15411));
                textStack.Children.Add(detailLabel);

                container.Children.Add(textStack);

                var actionButton = new ImageButton();
                actionButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(15762));
                // The button inherits the cell's binding context, so the handler reads the tapped
                // entry from its sender.
                actionButton.Clicked += Page.OnFirstClicked;
                container.Children.Add(actionButton);

                cell.View = container;
                return cell;
            }

            /// <summary>
            /// Non-visual entries and elements without the key are skipped, and the first
            /// VisualElement holding the key wins.
            /// </summary>
            private object FindResource(string key)
            {
                if (StateValues != null)
                {
                    foreach (object parent in StateValues)
                    {
                        if (parent is VisualElement provider
                            && provider.Resources != null
                            && provider.Resources.TryGetValue(key, out object value))
                        {
                            return value;
                        }
                    }
                }

                if (Application.Current != null
                    && Application.Current.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out object appValue))
                {
                    return appValue;
                }

                // A key absent everywhere raises KeyNotFoundException naming that key, so the cell
                // is not built at all.
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
