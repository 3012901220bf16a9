/*
 * Builds the letter-editing page in code: a toolbar button, a bound picker and a framed rich-text
 * editor stacked in a scroll view that fills an absolute layout. Binding paths and display texts
 * come from resource strings fetched by numeric id. The editor is registered in the page's name
 * scope and stored in the editor field, so other members of the partial class can reach it.
 */
using ResumeBuilderApp.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ResumeBuilderApp.Views
{
	public partial class EditLetterPage : ContentPage
    {
		private void BuildPageLayout()
		{
			var toolbarItem = new ToolbarItem();
			var picker = new Picker();
			var richTextEditor = new RichTextEditorWebView();
			var frame = new Frame();
			var stackLayout = new StackLayout();
			var scrollView = new ScrollView();
			var rootLayout = new AbsoluteLayout();

			// Reuses the page's existing name scope if there is one, otherwise creates and
			// attaches a new one, so the registration below always has a scope.
			INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
			NameScope.SetNameScope(this, nameScope);
			string editorName = StringResources.GetString(28651);
			nameScope.RegisterName(editorName, richTextEditor);
			// StyleId is filled only when unset, so an earlier value is kept.
			if (richTextEditor.StyleId == null)
			{
				richTextEditor.StyleId = editorName;
			}
			editor = richTextEditor;

			SetBinding(Page.TitleProperty, new Binding(StringResources.GetString(28278)));
			Visual = (IVisual)new VisualTypeConverter().ConvertFromInvariantString(StringResources.GetString(28202));

			toolbarItem.Text = StringResources.GetString(28179);
			toolbarItem.Clicked += HandleToolbarItemClicked;
			ToolbarItems.Add(toolbarItem);

			// With flags All the bounds are proportional, so 0,0,1,1 makes the scroll view cover
			// the whole page.
			AbsoluteLayout.SetLayoutFlags(scrollView, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(scrollView, new Rectangle(0d, 0d, 1d, 1d));

			stackLayout.Spacing = 6d;
			stackLayout.Padding = new Thickness(15d, 5d, 15d, 15d);

			picker.HorizontalOptions = LayoutOptions.FillAndExpand;
			picker.Title = StringResources.GetString(28634);
			picker.SetBinding(Picker.ItemsSourceProperty, new Binding(StringResources.GetString(28188)));
			picker.ItemDisplayBinding = new Binding(StringResources.GetString(28204));
			picker.SetBinding(Picker.SelectedItemProperty, new Binding(StringResources.GetString(28213)));
			// Changing the selection runs HandlePageAppearing.
			picker.SelectedIndexChanged += HandlePageAppearing;
			stackLayout.Children.Add(picker);

			// The 1-unit padding lets the grey background show as a thin outline around the
			// editor.
			frame.Padding = new Thickness(1d);
			frame.Margin = new Thickness(0d);
			frame.BorderColor = new Color(1d, 1d, 1d, 1d);
			frame.BackgroundColor = new Color(0.800000011920929, 0.800000011920929, 0.800000011920929, 1d);
			frame.HorizontalOptions = LayoutOptions.FillAndExpand;
			frame.VerticalOptions = LayoutOptions.FillAndExpand;
			frame.CornerRadius = 0f;

			richTextEditor.HorizontalOptions = LayoutOptions.FillAndExpand;
			richTextEditor.VerticalOptions = LayoutOptions.FillAndExpand;
			richTextEditor.HeightRequest = 100d;
			frame.Content = richTextEditor;
			stackLayout.Children.Add(frame);

			scrollView.Content = stackLayout;
			rootLayout.Children.Add(scrollView);
			Content = rootLayout;
		}
    }
}
