/*
 * Builds the "add resume section" cell: a light gray row with two fixed-text labels and an image
 * button wired to the page's OnResumeActionClicked. A resource is looked up by walking the element
 * being styled and its containers outward, then Values, then the application's resources.
 */
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

using SQLite;

using ResumeBuilderApp.Models;
using System.Timers;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
	public partial class ResumePage : ContentPage
	{
		private sealed partial class CellFactory
		{
			/// <summary>
			/// Extra lookup sources searched after the explicit parents. The constructor passes an
			/// empty array because Concat throws on a null sequence.
			/// </summary>
			internal object[] Values;
			internal ResumePage Page;

			internal object BuildResumeCell()
			{
				var cell = new ViewCell();
				NameScope.SetNameScope(cell, new NameScope());

				var container = new StackLayout();
				container.Style = (Style)FindResource(StringResources.GetString(15431), container, cell);
				// Equal red, green and blue of about 0.88 at full opacity give a light gray. A
				// locally set value like this takes precedence over any background in the style.
				container.BackgroundColor = new Color(0.8784313797950745, 0.8784313797950745, 0.8784313797950745, 1d);

				var textStack = new StackLayout();
				textStack.Orientation = StackOrientation.Vertical;
				textStack.Spacing = 0d;
				textStack.HorizontalOptions = LayoutOptions.StartAndExpand;

				var titleLabel = new Label();
				titleLabel.Text = StringResources.GetString(16364);
				titleLabel.Style = (Style)FindResource(StringResources.GetString(16348), titleLabel, textStack, container, cell);
				textStack.Children.Add(titleLabel);

				var detailLabel = new Label();
				detailLabel.Text = StringResources.GetString(16318);
				detailLabel.Style = (Style)FindResource(StringResources.GetString(16262), detailLabel, textStack, container, cell);
				textStack.Children.Add(detailLabel);

				container.Children.Add(textStack);

				var actionButton = new ImageButton();
				actionButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(16382));
				actionButton.Clicked += Page.OnResumeActionClicked;
				container.Children.Add(actionButton);

				cell.View = container;
				return cell;
			}

			/// <summary>
			/// Only VisualElement entries are searched, so the ViewCell passed as the outermost
			/// parent is skipped. A key found nowhere returns null, which the Style casts accept.
			/// </summary>
			private object FindResource(string key, params object[] parents)
			{
				foreach (var element in parents.Concat(Values))
				{
					if (element is VisualElement visual && visual.Resources != null && visual.Resources.TryGetValue(key, out var value))
						return value;
				}

				object appValue = null;
				Xamarin.Forms.Application.Current?.Resources?.TryGetValue(key, out appValue);
				return appValue;
			}
		}
	}
}
