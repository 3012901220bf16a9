/*
 * Builds a list row template in code: a ViewCell whose styled stack holds a text column and three
 * image buttons. The text column has a bound title label and a detail label whose text is a fixed
 * caption followed by a bound value. The buttons pass clicks to the move-up, move-down and delete
 * handlers on Owner. FindStaticResource resolves each style, first from the elements in Values and
 * then from the application's resources.
 */
namespace ResumeBuilderApp.Views
{
	using System.Collections.Generic;
	using Xamarin.Forms;

	public partial class ResumeLayoutPage : ContentPage
	{
		private sealed partial class PageState
		{
			/// <summary>
			/// Each call creates new controls and subscribes new handlers; bindings resolve against
			/// the BindingContext the cell receives.
			/// </summary>
			internal object BuildLayout()
			{
				var viewCell = new ViewCell();

				var rowLayout = new StackLayout();
				// A style key found in neither place throws, so one missing resource stops the
				// whole row from being built.
				rowLayout.Style = (Style)FindStaticResource(StringResources.GetString(23150));

				var textLayout = new StackLayout();
				textLayout.HorizontalOptions = LayoutOptions.StartAndExpand;
				textLayout.Orientation = StackOrientation.Vertical;
				textLayout.Spacing = 0d;

				var titleLabel = new Label();
				titleLabel.SetBinding(Label.TextProperty, StringResources.GetString(17841));
				titleLabel.Style = (Style)FindStaticResource(StringResources.GetString(17893));

				var detailLabel = new Label();
				detailLabel.Style = (Style)FindStaticResource(StringResources.GetString(17753));

				// The caption span is fixed text and the value span is bound, so the label shows
				// the caption immediately followed by the value.
				var formattedString = new FormattedString();
				var captionSpan = new Span();
				captionSpan.Text = StringResources.GetString(23091);
				var valueSpan = new Span();
				valueSpan.SetBinding(Span.TextProperty, StringResources.GetString(17904));
				formattedString.Spans.Add(captionSpan);
				formattedString.Spans.Add(valueSpan);
				detailLabel.FormattedText = formattedString;

				textLayout.Children.Add(titleLabel);
				textLayout.Children.Add(detailLabel);
				rowLayout.Children.Add(textLayout);

				var moveUpButton = new ImageButton();
				moveUpButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(17849));
				// Every row built here sends its clicks to the same Owner handler.
				moveUpButton.Clicked += Owner.OnMoveUpClicked;
				rowLayout.Children.Add(moveUpButton);

				var moveDownButton = new ImageButton();
				moveDownButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(17814));
				moveDownButton.Clicked += Owner.OnMoveDownClicked;
				rowLayout.Children.Add(moveDownButton);

				var deleteButton = new ImageButton();
				deleteButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString(StringResources.GetString(17797));
				deleteButton.Clicked += Owner.OnDeleteClicked;
				rowLayout.Children.Add(deleteButton);

				viewCell.View = rowLayout;
				return viewCell;
			}

			private object FindStaticResource(string key)
			{
				// The first element in Values whose own Resources contain the key wins, ahead of
				// later elements and application resources; entries that are not a VisualElement
				// are skipped.
				foreach (var parent in Values)
				{
					if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
						return value;
				}

				// Fallback used only when no element in Values defines the key.
				if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
					return appValue;

				throw new KeyNotFoundException($"StaticResource not found for key {key}");
			}
		}
	}
}
