/*
 * Builds one list row in code: an icon, a text column holding a converted, bound title over a
 * fixed caption, and two image buttons whose clicks go back to the owning page. BuildContent
 * relies on Page being set first, because the button handlers are taken from it and FindResource
 * looks in its resources before the application's.
 */
using Xamarin.Forms;
namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private sealed partial class ResumePageBuilder
        {
            /// <summary>
            /// Must be assigned before BuildContent; with null, creating the button handlers
            /// throws, though FindResource copes.
            /// </summary>
            internal ResumePage Page;

            internal object BuildContent()
            {
                var cell = new ViewCell();

                var rowLayout = new StackLayout();
                // A key missing from both dictionaries gives null, and the row keeps its default
                // style.
                rowLayout.Style = (Style)FindResource(StringResources.GetString(13519));

                var icon = new Image();
                icon.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(13679));
                icon.HorizontalOptions = LayoutOptions.Start;
                icon.Margin = new Thickness(0d, 0d, 10d, 0d);
                rowLayout.Children.Add(icon);

                var textLayout = new StackLayout();
                textLayout.Orientation = StackOrientation.Vertical;
                textLayout.Spacing = 0d;
                textLayout.HorizontalOptions = LayoutOptions.StartAndExpand;

                var titleLabel = new Label();
                var titleConverter = (IValueConverter)FindResource(StringResources.GetString(13746));
                // The converter and its fixed parameter shape the bound value; if the converter is
                // not found, the raw value is shown.
                titleLabel.SetBinding(Label.TextProperty, new Binding(
                    StringResources.GetString(13440),
                    converter: titleConverter,
                    converterParameter: StringResources.GetString(13464)));
                titleLabel.Style = (Style)FindResource(StringResources.GetString(13561));
                titleLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
                textLayout.Children.Add(titleLabel);

                var captionLabel = new Label();
                captionLabel.Text = StringResources.GetString(13453);
                captionLabel.Style = (Style)FindResource(StringResources.GetString(13527));
                textLayout.Children.Add(captionLabel);

                rowLayout.Children.Add(textLayout);

                var firstButton = new ImageButton();
                firstButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(13451));
                // This button's BindingContext becomes the value at the title's path, so the click
                // handler sees that value through its sender, not the whole row item.
                firstButton.SetBinding(BindableObject.BindingContextProperty, new Binding(StringResources.GetString(13440)));
                firstButton.Clicked += Page.OnActionClicked;
                rowLayout.Children.Add(firstButton);

                var secondButton = new ImageButton();
                secondButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(13639));
                secondButton.Clicked += Page.OnFirstClicked;
                rowLayout.Children.Add(secondButton);

                cell.View = rowLayout;
                return cell;
            }

            /// <summary>
            /// Page resources take precedence over application ones; the null checks let it return
            /// null instead of throwing when Page, the app or a dictionary is missing.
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
