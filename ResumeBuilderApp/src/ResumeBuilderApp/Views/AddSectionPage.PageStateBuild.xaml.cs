/*
 * Builds one list cell for choosing a section: a horizontal row holding a label whose text is
 * bound to the item and styled from resources, followed by a switch whose Toggled event goes to
 * the page's OnSectionToggled. FindResource resolves the style key by scanning Values in order and
 * taking the first visual element whose own resource dictionary holds the key. It then tries the
 * application resources and throws KeyNotFoundException when neither has it, so a missing style
 * fails while the cell is built.
 */
using System.Collections.Generic;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class AddSectionPage : ContentPage
    {
        private sealed partial class PageState
        {
            internal object Build()
            {
                var nameScope = new NameScope();
                var cell = new ViewCell();
                var layout = new StackLayout();
                var label = new Label();
                var toggle = new Switch();

                NameScope.SetNameScope(cell, nameScope);

                layout.Padding = new Thickness(15d, 12d);
                layout.Orientation = StackOrientation.Horizontal;

                label.Style = (Style)FindResource(StringResources.GetString(32645));
                label.SetBinding(Label.TextProperty, new Binding(StringResources.GetString(32665)));
                layout.Children.Add(label);

                // The label must stay the row's first child, because OnSectionToggled reads
                // LogicalChildren[0] of the switch's parent as a Label.
                toggle.Toggled += Page.OnSectionToggled;
                layout.Children.Add(toggle);

                cell.View = layout;
                return cell;
            }

            private object FindResource(string key)
            {
                if (Values != null)
                {
                    foreach (object parent in Values)
                    {
                        if (parent is VisualElement element
                            && element.Resources != null
                            && element.Resources.TryGetValue(key, out object value))
                        {
                            return value;
                        }
                    }
                }

                if (Application.Current?.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out object appValue))
                {
                    return appValue;
                }

                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
