/*
 * Builds one list row as a ViewCell: a styled row holding a text column and three image buttons,
 * whose Clicked events go to handlers on the enclosing Page. The text comes from two bindings
 * against the cell's binding context. Each style is looked up by key through FindStyle, which
 * checks local resource dictionaries before the application's.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;
using Newtonsoft.Json;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeListPage : ContentPage
    {
        private sealed partial class PageContext
        {
            /// <summary>
            /// Each call creates a new cell with its own controls, so no view instance is shared
            /// between rows; the cell is returned typed as object.
            /// </summary>
            internal object Build()
            {
                var cell = new ViewCell();

                var row = new StackLayout();
                row.Style = FindStyle(StringResources.GetString(17174));

                var textStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0d
                };

                var titleLabel = new Label();
                titleLabel.SetBinding(Label.TextProperty, StringResources.GetString(16577));
                titleLabel.Style = FindStyle(StringResources.GetString(16875));
                textStack.Children.Add(titleLabel);

                var detailLabel = new Label();
                detailLabel.Style = FindStyle(StringResources.GetString(17214));

                // The detail text joins a fixed prefix span with a bound span, so only the value
                // part follows the bound item.
                var formattedText = new FormattedString();
                var prefixSpan = new Span { Text = StringResources.GetString(16787) };
                formattedText.Spans.Add(prefixSpan);
                var valueSpan = new Span();
                valueSpan.SetBinding(Span.TextProperty, StringResources.GetString(16586));
                formattedText.Spans.Add(valueSpan);
                detailLabel.FormattedText = formattedText;
                textStack.Children.Add(detailLabel);

                row.Children.Add(textStack);

                var firstButton = new ImageButton();
                firstButton.Source = StringResources.GetString(16894);
                // All three buttons subscribe to instance methods of Page, so every created cell
                // keeps a reference to that page.
                firstButton.Clicked += Page.OnFirstActionClicked;
                row.Children.Add(firstButton);

                var secondButton = new ImageButton();
                secondButton.Source = StringResources.GetString(16771);
                secondButton.Clicked += Page.OnSecondActionClicked;
                row.Children.Add(secondButton);

                var thirdButton = new ImageButton();
                thirdButton.Source = StringResources.GetString(16746);
                thirdButton.Clicked += Page.OnThirdActionClicked;
                row.Children.Add(thirdButton);

                cell.View = row;
                return cell;
            }

            /// <summary>
            /// Walks Values in order and returns the first match from a VisualElement's resources,
            /// so earlier entries shadow later ones and the application dictionary.
            /// </summary>
            private Style FindStyle(string key)
            {
                foreach (var value in Values)
                {
                    if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var found))
                    {
                        // A resource under this key that is not a Style throws
                        // InvalidCastException instead of letting the search go on.
                        return (Style)found;
                    }
                }

                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                {
                    return (Style)appValue;
                }

                // A key found nowhere fails here rather than leaving the control with a null
                // style.
                throw new KeyNotFoundException(key);
            }
        }
    }
}
