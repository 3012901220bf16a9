/*
 * Builds the font-face popup in code. A centered, 250-wide white frame holds a scrolling list of
 * ten font preview image buttons and a close button. All the image buttons share
 * OnFontFaceButtonClicked, and the close button uses SelectFontFace. The frame and the list are
 * registered by name in the page's name scope and also stored in FontFacePreviewFrame and
 * ContentStack.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeFontFacePopup : PopupPage
    {
        private void BuildPageContent()
        {
            var widthSetter = new Setter
            {
                Property = VisualElement.WidthRequestProperty,
                Value = 250d
            };
            var alignmentSetter = new Setter
            {
                Property = View.HorizontalOptionsProperty,
                Value = LayoutOptions.StartAndExpand
            };

            // Added without a key, so it is an implicit style and every ImageButton on this page
            // gets width 250 and start alignment.
            var imageButtonStyle = new Style(typeof(ImageButton));
            imageButtonStyle.Setters.Add(widthSetter);
            imageButtonStyle.Setters.Add(alignmentSetter);

            var resources = new ResourceDictionary();
            resources.Add(imageButtonStyle);

            var frame = new Frame();
            var scrollView = new ScrollView();
            var list = new StackLayout();

            // Reuses the page's existing name scope if there is one; otherwise it creates and
            // attaches a new one before the names are registered.
            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);

            nameScope.RegisterName(StringResources.GetString(24081), frame);
            // StyleId gets the registered name only when it is empty, so any earlier value is
            // kept.
            if (frame.StyleId == null)
            {
                frame.StyleId = StringResources.GetString(24081);
            }

            nameScope.RegisterName(StringResources.GetString(24182), list);
            if (list.StyleId == null)
            {
                list.StyleId = StringResources.GetString(24182);
            }

            FontFacePreviewFrame = frame;
            ContentStack = list;

            Resources = resources;
            // Tapping outside the frame closes the popup. With BackgroundInputTransparent false,
            // those taps do not reach the page underneath.
            CloseWhenBackgroundIsClicked = true;
            Padding = new Thickness(0d);
            HasSystemPadding = true;
            BackgroundInputTransparent = false;
            IsAnimationEnabled = false;

            frame.VerticalOptions = LayoutOptions.Center;
            frame.HorizontalOptions = LayoutOptions.Center;
            frame.WidthRequest = 250d;
            frame.BorderColor = Color.White;
            frame.HasShadow = false;
            frame.Padding = new Thickness(0d);
            frame.CornerRadius = 3f;

            list.BackgroundColor = Color.White;
            list.Spacing = 0d;
            list.Padding = new Thickness(0d, 10d, 5d, 10d);

            // Converts a resource string into an image source the way XAML does, wires the shared
            // click handler and appends the button in call order.
            ImageButton CreateFontButton(int sourceKey)
            {
                var button = new ImageButton
                {
                    Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(sourceKey))
                };
                button.Clicked += OnFontFaceButtonClicked;
                list.Children.Add(button);
                return button;
            }

            // Display order follows these calls, but selection matches each button's file name,
            // not its position.
            CreateFontButton(24208);
            CreateFontButton(24275);
            CreateFontButton(24268);
            CreateFontButton(22802);
            CreateFontButton(24230);
            CreateFontButton(24172);
            CreateFontButton(22903);
            CreateFontButton(24207);
            CreateFontButton(24128);
            CreateFontButton(22841);

            var closeButton = new Button
            {
                Text = StringResources.GetString(24153),
                HorizontalOptions = LayoutOptions.End,
                BackgroundColor = Color.White,
                Margin = new Thickness(0d, 20d, 0d, 0d)
            };
            closeButton.Clicked += SelectFontFace;
            list.Children.Add(closeButton);

            scrollView.Content = list;
            frame.Content = scrollView;
            Content = frame;
        }
    }
}
