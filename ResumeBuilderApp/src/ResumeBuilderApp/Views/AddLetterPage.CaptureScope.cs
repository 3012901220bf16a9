/*
 * Builds each row of the letter list for AddLetterPage: a horizontal stack with a bound label and
 * a switch wired to the page's toggle handler. BuildView fills arguments and page after creating
 * the DataTemplate but before any row is built. Styles are looked up in those elements' resources
 * first, then in the application's.
 */
using System.Linq;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class AddLetterPage : ContentPage
    {
        private sealed partial class CaptureScope
        {
            /// <summary>
            /// Set by BuildView. BuildCell dereferences page, so it must be set before the first
            /// cell is built.
            /// </summary>
            internal object[] arguments;
            internal AddLetterPage page;

            internal object BuildCell()
            {
                var cell = new ViewCell();
                var stack = new StackLayout();
                var label = new Label();
                var toggle = new Switch();

                // OnSwitchToggled finds the label through the switch's parent, so the label must
                // stay the stack's first child.
                toggle.Toggled += page.OnSwitchToggled;

                label.Style = (Style)FindResource(StringResources.GetString(29316));
                label.SetBinding(Label.TextProperty, new Binding(StringResources.GetString(29430)));

                stack.Orientation = StackOrientation.Horizontal;
                stack.Padding = new Thickness(15d, 12d);
                stack.Children.Add(label);
                stack.Children.Add(toggle);

                cell.View = stack;
                return cell;
            }

            /// <summary>
            /// Searches each VisualElement in arguments in array order and returns the first match.
            /// Entries that are not visual, such as the DataTemplate, are skipped.
            /// </summary>
            private object FindResource(string key)
            {
                if (arguments != null)
                {
                    foreach (var element in arguments.OfType<VisualElement>())
                    {
                        if (element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                    }
                }

                // Stays null when no element and no application resource has the key, or when
                // there is no current application.
                object appValue = null;
                Application.Current?.Resources?.TryGetValue(key, out appValue);
                return appValue;
            }
        }
    }
}
