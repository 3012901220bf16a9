/*
 * Builds a centered, framed rating popup in code, with a title, a message and four buttons that
 * call click handlers, and closes it when the background is tapped.
 */
using Rg.Plugins.Popup.Pages;
using ResumeBuilderApp.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RateAppPage : PopupPage
    {
        public RateAppPage()
        {
            InitializeComponent();
            BackgroundInputTransparent = false;
            BackgroundColor = Color.Transparent;
            CloseWhenBackgroundIsClicked = true;
            HasSystemPadding = true;
            IsAnimationEnabled = false;
        }

        /// <summary>
        /// All visible text comes from StringResources by numeric id.
        /// </summary>
        private void InitializeComponent()
        {
            Visual = (IVisual)new VisualTypeConverter().ConvertFromInvariantString(StringResources.GetString(21215));

            var titleLabel = new Label
            {
                FontSize = (double)new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(21457)),
                Text = StringResources.GetString(21221)
            };

            var messageLabel = new Label
            {
                Text = StringResources.GetString(21330),
                Margin = new Thickness(0)
            };

            var firstButton = new Button
            {
                Text = StringResources.GetString(21229),
                BackgroundColor = Color.FromHex("#2196F3")
            };
            firstButton.Clicked += OnFirstButtonClicked;

            var secondButton = new Button
            {
                Text = StringResources.GetString(23866),
                BackgroundColor = Color.FromHex("#2196F3")
            };
            secondButton.Clicked += OnSecondButtonClicked;

            var thirdButton = new Button
            {
                Text = StringResources.GetString(21192),
                BackgroundColor = Color.FromHex("#999999")
            };
            thirdButton.Clicked += OnThirdButtonClicked;

            var fourthButton = new Button
            {
                Text = StringResources.GetString(21188),
                BackgroundColor = Color.FromHex("#999999")
            };
            fourthButton.Clicked += OnFourthButtonClicked;

            var stack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 15
            };
            stack.Children.Add(titleLabel);
            stack.Children.Add(messageLabel);
            stack.Children.Add(firstButton);
            stack.Children.Add(secondButton);
            stack.Children.Add(thirdButton);
            stack.Children.Add(fourthButton);

            var frame = new Frame
            {
                Padding = new Thickness(25),
                CornerRadius = 6,
                HasShadow = false,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                BackgroundColor = Color.White,
                Margin = new Thickness(0),
                BorderColor = Color.FromHex("#999999"),
                WidthRequest = 250,
                Content = stack
            };

            Content = frame;
        }
    }
}
