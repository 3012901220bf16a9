/*
 * Builds the view for each intro carousel item: a 100 by 100 image and a centered label below it,
 * both bound to properties of the item. BuildContent is set as the carousel template's
 * LoadTemplate, and it wires each image's SizeChanged to the page's SizeImageToPage through the
 * Page field, which must be set before the template loads.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class AppIntroPage : PopupPage
    {
        private sealed partial class ClosureScope
        {
            internal object[] Values;
            internal AppIntroPage Page;

            internal object BuildContent()
            {
                var image = new Image
                {
                    HeightRequest = 100d,
                    WidthRequest = 100d,
                    Aspect = Aspect.AspectFit,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };
                image.SetBinding(Image.SourceProperty, StringResources.GetString(30842));
                image.SizeChanged += Page.SizeImageToPage;

                var label = new Label
                {
                    HorizontalOptions = LayoutOptions.Center
                };
                label.SetBinding(Label.TextProperty, StringResources.GetString(30822));

                var layout = new StackLayout();
                layout.Children.Add(image);
                layout.Children.Add(label);
                return layout;
            }
        }
    }
}
