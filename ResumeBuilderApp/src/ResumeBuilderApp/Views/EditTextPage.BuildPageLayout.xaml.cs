/*
 * Builds the text editing page in code: a save toolbar item and an AbsoluteLayout with three
 * layers added in order, so later ones draw on top. The first is a scroll view holding the framed
 * rich text editor, the second a white overlay with a WebView whose initial visibility comes from
 * a resource string, and the last a rounded action button that runs RefreshPreviewAndFocus. Each
 * layer is placed through layout flags and bounds, and the fields set here are the ones the page's
 * handlers use.
 */
using ResumeBuilderApp.Utilities;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditTextPage : ContentPage
    {
        private void BuildPageLayout()
        {
            Visual = (IVisual)new VisualTypeConverter().ConvertFromInvariantString(StringResources.GetString(26905));
            this.SetBinding(TitleProperty, new Binding(StringResources.GetString(26921)));

            var toolbarItem = new ToolbarItem
            {
                Text = StringResources.GetString(26894)
            };
            toolbarItem.Clicked += SaveClicked;
            ToolbarItems.Add(toolbarItem);

            var rootLayout = new AbsoluteLayout();

            richTextEditor = new RichTextEditorWebView
            {
                HeightRequest = 100d,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            richTextEditor.Focused += OnEditorFocused;

            // The gray background shows through the one-unit padding as a thin border around the
            // editor.
            var editorFrame = new Frame
            {
                BorderColor = new Color(1d, 1d, 1d, 1d),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = new Color(0.8, 0.8, 0.8, 1d),
                Margin = new Thickness(0d),
                CornerRadius = 0f,
                Padding = new Thickness(1d),
                Content = richTextEditor
            };

            var editorLayout = new StackLayout
            {
                Spacing = 6d,
                Padding = new Thickness(15d)
            };
            editorLayout.Children.Add(editorFrame);

            var scrollView = new ScrollView
            {
                Content = editorLayout
            };
            // With AbsoluteLayoutFlags.All these bounds are proportions, so the scroll view fills
            // the whole page.
            AbsoluteLayout.SetLayoutBounds(scrollView, new Rectangle(0d, 0d, 1d, 1d));
            AbsoluteLayout.SetLayoutFlags(scrollView, AbsoluteLayoutFlags.All);
            rootLayout.Children.Add(scrollView);

            webView = new WebView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            // The overlay fills the page like the scroll view, and its solid white background
            // hides the editor underneath while it is visible.
            contentLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = new Color(1d, 1d, 1d, 1d),
                Spacing = 6d,
                Padding = new Thickness(15d),
                IsVisible = (bool)new VisualElement.VisibilityConverter().ConvertFromInvariantString(StringResources.GetString(26891))
            };
            AbsoluteLayout.SetLayoutFlags(contentLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(contentLayout, new Rectangle(0d, 0d, 1d, 1d));
            contentLayout.Children.Add(webView);
            rootLayout.Children.Add(contentLayout);

            actionButton = new Button
            {
                BackgroundColor = Color.FromRgb(25, 118, 210),
                Text = StringResources.GetString(26997),
                Margin = new Thickness(0d, 20d, 20d, 0d),
                Padding = new Thickness(0d, 0d, 0d, 0d),
                CornerRadius = 25,
                FontSize = (double)new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(26995))
            };
            AbsoluteLayout.SetLayoutFlags(actionButton, AbsoluteLayoutFlags.PositionProportional);
            // PositionProportional makes x and y proportions while the size stays 70 by 70; on a
            // 400-wide layout x = (400 − 70) × 1 = 330, pinning the button to the top-right
            // corner.
            AbsoluteLayout.SetLayoutBounds(actionButton, new Rectangle(1d, 0d, 70d, 70d));
            actionButton.Clicked += RefreshPreviewAndFocus;
            rootLayout.Children.Add(actionButton);

            Content = rootLayout;
        }
    }
}
