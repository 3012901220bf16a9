/*
 * Builds a header row in code: a fixed uppercase caption above a label bound to Name, on a light
 * grey background, with an add button whose click goes back to the owning page. Styles are read
 * from the page's resources first, then the application's.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private sealed class ResumePageState
        {
            internal object[] Values;
            /// <summary>
            /// Must be set before BuildView, because the add button's handler is taken from it.
            /// </summary>
            internal ResumePage Page;

            internal object BuildView()
            {
                Xamarin.Forms.ViewCell cell = new Xamarin.Forms.ViewCell();

                Xamarin.Forms.StackLayout layout = new Xamarin.Forms.StackLayout();
                layout.Style = FindStyle("HeaderLabel");

                Xamarin.Forms.StackLayout header = new Xamarin.Forms.StackLayout();

                Xamarin.Forms.Label item = new Xamarin.Forms.Label();
                item.Style = FindStyle("PopupEntry");
                item.SetValue(Label.TextProperty, "HOBBIES");

                Xamarin.Forms.Label resumeName = new Xamarin.Forms.Label();
                resumeName.Style = FindStyle("SubHeaderLabel");
                // Resolves against the cell's BindingContext.
                resumeName.SetBinding(Label.TextProperty, "Name");

                header.SetValue(Xamarin.Forms.View.HorizontalOptionsProperty, Xamarin.Forms.LayoutOptions.StartAndExpand);
                header.SetValue(Xamarin.Forms.StackLayout.OrientationProperty, Xamarin.Forms.StackOrientation.Vertical);
                header.SetValue(Xamarin.Forms.StackLayout.SpacingProperty, 0.0);
                header.Children.Add(item);
                header.Children.Add(resumeName);

                // Red, green and blue are each 224/255, a light grey, with full opacity.
                layout.SetValue(Xamarin.Forms.VisualElement.BackgroundColorProperty, new Xamarin.Forms.Color(0.8784313797950745, 0.8784313797950745, 0.8784313797950745, 1.0));
                layout.Children.Add(header);

                Xamarin.Forms.ImageButton addButton = new Xamarin.Forms.ImageButton();
                addButton.SetValue(Xamarin.Forms.ImageButton.SourceProperty, new Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("\r\n                            Resources/drawable/ic_addbutton.png\r\n                        "));
                addButton.Clicked += Page.OnAddButtonClicked;
                layout.Children.Add(addButton);

                cell.View = layout;
                return cell;
            }

            /// <summary>
            /// Unlike FindResource in ResumePageBuilder, a key absent from the page falls to the
            /// application indexer, which throws when that key is missing too; a value that is not
            /// a Style throws on the cast.
            /// </summary>
            private Xamarin.Forms.Style FindStyle(string key)
            {
                if (Page != null && Page.Resources != null && Page.Resources.TryGetValue(key, out object resource))
                {
                    return (Xamarin.Forms.Style)resource;
                }
                return (Xamarin.Forms.Style)Application.Current.Resources[key];
            }
        }
    }
}
