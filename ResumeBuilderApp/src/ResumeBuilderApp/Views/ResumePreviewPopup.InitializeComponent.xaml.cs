/*
 * Builds the popup's view in code: a full-size grey container showing the preview image, with a
 * 24-unit button overlaid near the top-left.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePreviewPopup : PopupPage
    {
        private void InitializeComponent()
        {
            HasSystemPadding = true;
            CloseWhenBackgroundIsClicked = true;
            Padding = new Thickness(0);
            IsAnimationEnabled = false;
            BackgroundInputTransparent = false;

            previewImage = new Image
            {
                Aspect = Aspect.AspectFit
            };

            navigator = new AnimatedContentView
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Content = previewImage
            };

            var container = new StackLayout
            {
                BackgroundColor = Color.FromHex("#EEEEEE")
            };
            AbsoluteLayout.SetLayoutBounds(container, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(container, AbsoluteLayoutFlags.All);
            container.Children.Add(navigator);

            closeButton = new ImageButton
            {
                BackgroundColor = Color.Transparent,
                Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(14365))
            };
            AbsoluteLayout.SetLayoutBounds(closeButton, new Rectangle(15, 15, 24, 24));
            AbsoluteLayout.SetLayoutFlags(closeButton, AbsoluteLayoutFlags.None);
            closeButton.Clicked += OnLoadedAsync;

            var layout = new AbsoluteLayout();
            layout.Children.Add(container);
            layout.Children.Add(closeButton);

            Content = layout;
        }
    }
}
