/*
 * Builds the About page's visual tree in code. It sets the page's visual and a title binding, then
 * registers three colors in a page resource dictionary. A logo image, a text label, two headings,
 * two command-bound buttons and one click-handled button are then stacked inside a scroll view.
 * Texts, binding paths and converter inputs all come from StringResources lookups by number. The
 * image and the last button are kept in the logoImage and continueButton fields for the rest of
 * the partial class.
 */
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class AboutPage : ContentPage
    {
        private void BuildLayout()
        {
            Visual = (IVisual)new VisualTypeConverter().ConvertFromInvariantString(StringResources.GetString(29917));
            // The title binding resolves against whatever BindingContext the page is given.
            SetBinding(TitleProperty, new Binding(StringResources.GetString(30496)));

            var primaryColor = Color.FromRgb(33, 150, 243);
            var lightColor = Color.FromRgb(150, 209, 255);
            var grayColor = Color.FromRgb(153, 153, 153);

            // Resources is assigned before the buttons are built because both read the primary
            // color back by the same key, 30395, so they share primaryColor.
            var resources = new ResourceDictionary();
            resources.Add(StringResources.GetString(30395), primaryColor);
            resources.Add(StringResources.GetString(30371), lightColor);
            resources.Add(StringResources.GetString(30378), grayColor);
            Resources = resources;

            var scrollView = new ScrollView();
            // Children appear top to bottom in the order they are added below.
            var stack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(16, 0, 16, 0),
                Spacing = 10
            };

            var image = new Image
            {
                Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(30365)),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 60, 0, 0)
            };
            logoImage = image;
            stack.Children.Add(image);

            var infoLabel = new Label
            {
                Text = StringResources.GetString(30457),
                HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString(StringResources.GetString(30445)),
                TextColor = Color.FromRgb(153, 153, 153),
                Margin = new Thickness(0, 10, 0, 30)
            };
            stack.Children.Add(infoLabel);

            var firstHeading = new Label
            {
                Text = StringResources.GetString(28986),
                FontSize = (double)new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(30384))
            };
            stack.Children.Add(firstHeading);

            var secondHeading = new Label
            {
                Text = StringResources.GetString(30246),
                FontSize = (double)new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(30384))
            };
            stack.Children.Add(secondHeading);

            var firstButton = new Button
            {
                Margin = new Thickness(0, 20, 0, 0),
                Text = StringResources.GetString(30420),
                BackgroundColor = (Color)resources[StringResources.GetString(30395)],
                TextColor = Color.White
            };
            // Command paths resolve against the page's BindingContext, and while none is set the
            // bound command stays null.
            firstButton.SetBinding(Button.CommandProperty, new Binding(StringResources.GetString(30411)));
            stack.Children.Add(firstButton);

            var secondButton = new Button
            {
                Margin = new Thickness(0, 10, 0, 40),
                Text = StringResources.GetString(29890),
                BackgroundColor = (Color)resources[StringResources.GetString(30395)],
                TextColor = Color.White
            };
            secondButton.SetBinding(Button.CommandProperty, new Binding(StringResources.GetString(30349)));
            stack.Children.Add(secondButton);

            var nextButton = new Button
            {
                Text = StringResources.GetString(30516),
                IsVisible = (bool)new VisualElement.VisibilityConverter().ConvertFromInvariantString(StringResources.GetString(30502))
            };
            // Tapping this button runs OnContinueClicked directly instead of going through a bound
            // command.
            nextButton.Clicked += OnContinueClicked;
            continueButton = nextButton;
            stack.Children.Add(nextButton);

            // The stack sits inside a ScrollView so content taller than the screen can still be
            // reached.
            scrollView.Content = stack;
            Content = scrollView;
        }
    }
}
