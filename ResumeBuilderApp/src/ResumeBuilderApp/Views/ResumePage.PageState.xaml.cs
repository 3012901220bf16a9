/*
 * Builds the text-section cell: an icon, title and detail labels bound to one item path through a
 * shared converter, and an action button wired to the page's OnFirstClicked. Image sources are
 * assigned as strings and converted implicitly to ImageSource. Resources are looked up in Items
 * and then in the application's resources.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
	public partial class ResumePage : ContentPage
	{
		private sealed partial class PageState
		{
			/// <summary>
			/// Visual elements searched for resources before the application. The constructor
			/// leaves this null, so only application resources are consulted and Page.Resources is
			/// never searched.
			/// </summary>
			internal object[] Items;
			internal ResumePage Page;

			internal object Build()
			{
				var cell = new ViewCell();

				var row = new StackLayout
				{
					Style = (Style)FindResource(StringResources.GetString(13993))
				};

				var icon = new Image
				{
					Source = StringResources.GetString(13935),
					Margin = new Thickness(0, 0, 10, 0),
					HorizontalOptions = LayoutOptions.Start
				};
				row.Children.Add(icon);

				var textStack = new StackLayout
				{
					Spacing = 0,
					Orientation = StackOrientation.Vertical,
					HorizontalOptions = LayoutOptions.StartAndExpand
				};

				var titleLabel = new Label
				{
					Style = (Style)FindResource(StringResources.GetString(13976))
				};
				titleLabel.SetBinding(Label.TextProperty, new Binding(
					StringResources.GetString(14142),
					converter: (IValueConverter)FindResource(StringResources.GetString(14001)),
					converterParameter: StringResources.GetString(13927)));
				textStack.Children.Add(titleLabel);

				var detailLabel = new Label
				{
					Style = (Style)FindResource(StringResources.GetString(13913))
				};
				detailLabel.SetBinding(Label.TextProperty, new Binding(
					StringResources.GetString(14142),
					converter: (IValueConverter)FindResource(StringResources.GetString(14001))));
				textStack.Children.Add(detailLabel);

				row.Children.Add(textStack);

				var actionButton = new ImageButton
				{
					Source = StringResources.GetString(14070)
				};
				actionButton.Clicked += Page.OnFirstClicked;
				row.Children.Add(actionButton);

				cell.View = row;
				return cell;
			}

			private object FindResource(string key)
			{
				if (Items != null)
				{
					foreach (var item in Items)
					{
						if (item is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
							return value;
					}
				}

				if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
					return appValue;

				// A key found nowhere yields null, which the Style and converter casts accept.
				return null;
			}
		}
	}
}
