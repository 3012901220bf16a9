/*
 * Builds one menu row as a Xamarin.Forms ViewCell: a padded grid wrapping a horizontal stack of an
 * icon and a label, with enablement, icon visibility and label text bound to the row's binding
 * context through paths fetched by id from StringResources.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class LeftMenuPage : ContentPage
    {
        private sealed partial class LeftMenuCellBuilder
        {
            internal object BuildCell()
            {
                ViewCell cell = new ViewCell();
                // A disabled row cannot be selected, so the bound property controls whether this
                // item responds to taps.
                cell.SetBinding(Cell.IsEnabledProperty, StringResources.GetString(27167));

                Grid grid = new Grid
                {
                    Padding = new Thickness(10d)
                };

                StackLayout stack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };

                Image image = new Image
                {
                    Source = StringResources.GetString(27143),
                    HorizontalOptions = LayoutOptions.Start
                };
                image.SetBinding(VisualElement.IsVisibleProperty, StringResources.GetString(27248));
                stack.Children.Add(image);

                Label label = new Label();
                label.SetBinding(Label.TextProperty, StringResources.GetString(27239));
                // The converter parses the resource string with the invariant culture, so the size
                // does not depend on the device locale.
                label.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(27477));
                stack.Children.Add(label);

                grid.Children.Add(stack);
                cell.View = grid;
                // Returned as object, so callers must cast it back to a ViewCell.
                return cell;
            }
        }
    }
}
