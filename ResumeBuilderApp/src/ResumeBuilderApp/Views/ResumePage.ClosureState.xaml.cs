/*
 * Builds the education-section cell: an icon, a title bound through a converter, a fixed caption
 * and two image buttons. Resources are found by key in the page's dictionary and then the
 * application's. The second button is rebound to a sub-property of the item and reports to
 * OnSecondClicked. The first keeps the whole item and reports to OnFirstClicked, so the two
 * handlers receive different binding contexts from their sender.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private sealed partial class ClosureState
        {
            /// <summary>
            /// This must be set before BuildContent runs, because FindResource reads Page.Resources
            /// without checking Page for null.
            /// </summary>
            internal ResumePage Page;

            internal object BuildContent()
            {
                ViewCell cell = new ViewCell();

                StackLayout rowLayout = new StackLayout();
                rowLayout.Style = (Style)FindResource(StringResources.GetString(19371));

                Image icon = new Image();
                icon.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(19378));
                icon.HorizontalOptions = LayoutOptions.Start;
                icon.Margin = new Thickness(0, 0, 10, 0);
                rowLayout.Children.Add(icon);

                StackLayout textLayout = new StackLayout();
                textLayout.HorizontalOptions = LayoutOptions.StartAndExpand;
                textLayout.Orientation = StackOrientation.Vertical;
                textLayout.Spacing = 0;

                Label titleLabel = new Label();
                // Converter and style lookups use direct casts. A missing key gives null, which
                // the cast accepts, but a resource of another type throws InvalidCastException.
                titleLabel.SetBinding(Label.TextProperty, new Binding(
                    StringResources.GetString(19323),
                    converter: (IValueConverter)FindResource(StringResources.GetString(19163)),
                    converterParameter: StringResources.GetString(19315)));
                titleLabel.Style = (Style)FindResource(StringResources.GetString(19184));
                titleLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
                textLayout.Children.Add(titleLabel);

                Label captionLabel = new Label();
                captionLabel.Style = (Style)FindResource(StringResources.GetString(13625));
                captionLabel.Text = StringResources.GetString(19182);
                textLayout.Children.Add(captionLabel);

                rowLayout.Children.Add(textLayout);

                ImageButton secondButton = new ImageButton();
                secondButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(19074));
                // Binding the button's own BindingContext replaces the context it would inherit
                // from the cell. Its sender therefore carries the bound sub-value, not the row
                // item.
                secondButton.SetBinding(BindableObject.BindingContextProperty, new Binding(StringResources.GetString(19323)));
                secondButton.Clicked += Page.OnSecondClicked;
                rowLayout.Children.Add(secondButton);

                // This button is added after the second button, so it follows it in the row's
                // order.
                ImageButton firstButton = new ImageButton();
                firstButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(19180));
                firstButton.Clicked += Page.OnFirstClicked;
                rowLayout.Children.Add(firstButton);

                cell.View = rowLayout;
                return cell;
            }

            object FindResource(string key)
            {
                if (Page.Resources != null && Page.Resources.TryGetValue(key, out object value))
                {
                    return value;
                }
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                {
                    return value;
                }
                return null;
            }
        }
    }
}
