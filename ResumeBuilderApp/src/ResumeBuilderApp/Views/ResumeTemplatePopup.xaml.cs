/*
 * Builds the template picker popup in code: a centered white frame holding a scrollable flex
 * layout of twelve template image buttons, each wired to OnImageClicked, with a close button
 * below.
 */
using Rg.Plugins.Popup.Pages;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
	public partial class ResumeTemplatePopup : PopupPage
    {
        private Frame popupLayout;
        private FlexLayout mainview;

		public ResumeTemplatePopup ()
		{
			InitializeComponent ();
            Xamarin.Forms.NavigationPage.SetHasBackButton(this, false);
			Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
        }

        #region | Layout |

        private void InitializeComponent()
        {
            var imageButtonStyle = new Style(typeof(ImageButton));
            imageButtonStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 150d });
            imageButtonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand });
            imageButtonStyle.Setters.Add(new Setter { Property = ImageButton.PaddingProperty, Value = new Thickness(0, 0, 0, 10) });
            imageButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });

            var resources = new ResourceDictionary();
            resources.Add(imageButtonStyle);
            Resources = resources;

            CloseWhenBackgroundIsClicked = true;
            BackgroundInputTransparent = false;
            HasSystemPadding = true;
            IsAnimationEnabled = false;
            Padding = new Thickness(0, 20, 0, 20);

            popupLayout = new Frame();
            popupLayout.HasShadow = false;
            popupLayout.Padding = new Thickness(0);
            popupLayout.VerticalOptions = LayoutOptions.Center;
            popupLayout.HorizontalOptions = LayoutOptions.Center;
            popupLayout.CornerRadius = 3f;
            popupLayout.BorderColor = Color.White;
            popupLayout.WidthRequest = 330d;

            mainview = new FlexLayout();
            mainview.Wrap = (FlexWrap)new FlexWrapTypeConverter().ConvertFromInvariantString(StringResources.GetString(9468));
            mainview.JustifyContent = (FlexJustify)new FlexJustifyTypeConverter().ConvertFromInvariantString(StringResources.GetString(9465));
            mainview.BackgroundColor = Color.White;
            mainview.Padding = new Thickness(10);

            int[] templateImageKeys = { 9434, 9251, 9232, 9453, 9224, 9298, 9283, 9377, 9317, 9374, 9359, 9392 };
            foreach (int imageKey in templateImageKeys)
            {
                var templateButton = new ImageButton();
                templateButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(imageKey));
                templateButton.Clicked += OnImageClicked;
                mainview.Children.Add(templateButton);
            }

            var closeButton = new Button();
            closeButton.Text = StringResources.GetString(9217);
            closeButton.BackgroundColor = Color.White;
            closeButton.HorizontalOptions = LayoutOptions.End;
            closeButton.Margin = new Thickness(0, 0, 10, 10);
            closeButton.Clicked += CloseButtonClicked;

            var stack = new StackLayout();
            stack.Children.Add(mainview);
            stack.Children.Add(closeButton);

            var scroll = new ScrollView();
            scroll.Content = stack;

            popupLayout.Content = scroll;
            Content = popupLayout;
        }

        #endregion
	}
}
