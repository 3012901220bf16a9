/*
 * Builds the send page's style, controls, bindings and button handlers in code.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
	public partial class ResumeSendPage : ContentPage
	{
		private void InitializeComponent()
		{
			var labelStyle = new Style(typeof(Label));
			labelStyle.Setters.Add(new Setter
			{
				Property = Label.FontSizeProperty,
				Value = new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(15210))
			});
			labelStyle.Setters.Add(new Setter
			{
				Property = Label.TextColorProperty,
				Value = Color.FromRgb(51, 51, 51)
			});
			labelStyle.Setters.Add(new Setter
			{
				Property = Label.PaddingProperty,
				Value = new Thickness(0, 20, 0, 10)
			});

			var resources = new ResourceDictionary();
			resources.Add(StringResources.GetString(9523), labelStyle);
			Resources = resources;

			Title = StringResources.GetString(9534);
			Visual = (IVisual)new VisualTypeConverter().ConvertFromInvariantString(StringResources.GetString(9506));

			var introLabel = new Label
			{
				Text = StringResources.GetString(14584),
				FontSize = (double)new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(15076)),
				Padding = new Thickness(0, 10, 0, 0),
				LineHeight = 1.1
			};

			var headerLabel = new Label
			{
				Style = labelStyle,
				Text = StringResources.GetString(9598)
			};

			var optionLabel = new Label
			{
				Text = StringResources.GetString(9472),
				HorizontalOptions = LayoutOptions.StartAndExpand,
				Padding = new Thickness(16, 0, 0, 0)
			};

			var optionSwitch = new Switch();
			optionSwitch.SetBinding(Switch.IsToggledProperty, new Binding(StringResources.GetString(15046)));

			var optionRow = new StackLayout
			{
				Orientation = StackOrientation.Horizontal
			};
			optionRow.SetBinding(VisualElement.IsVisibleProperty, new Binding(StringResources.GetString(14993)));
			optionRow.Children.Add(optionLabel);
			optionRow.Children.Add(optionSwitch);

			var templatePicker = new Picker
			{
				Title = StringResources.GetString(15037),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				FontSize = (double)new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(14929)),
				ItemDisplayBinding = new Binding(StringResources.GetString(15075))
			};
			templatePicker.SetBinding(Picker.ItemsSourceProperty, new Binding(StringResources.GetString(14939)));
			templatePicker.SetBinding(Picker.SelectedItemProperty, new Binding(StringResources.GetString(15085)));
			templatePicker.SetBinding(VisualElement.IsVisibleProperty, new Binding(StringResources.GetString(14993)));

			var downloadButton = new Button
			{
				Text = StringResources.GetString(14464),
				BackgroundColor = Color.FromRgb(33, 150, 243),
				Margin = new Thickness(0)
			};
			downloadButton.Clicked += OnSendButtonClicked;

			var footerLabel = new Label
			{
				Style = labelStyle,
				Text = StringResources.GetString(9515)
			};

			var doneButton = new Button
			{
				Text = StringResources.GetString(15092),
				BackgroundColor = Color.FromRgb(33, 150, 243),
				Margin = new Thickness(0)
			};
			doneButton.Clicked += TapSend_Tapped;

			var stack = new StackLayout
			{
				Padding = new Thickness(16, 10, 16, 0),
				Spacing = 10
			};
			stack.Children.Add(introLabel);
			stack.Children.Add(headerLabel);
			stack.Children.Add(optionRow);
			stack.Children.Add(templatePicker);
			stack.Children.Add(downloadButton);
			stack.Children.Add(footerLabel);
			stack.Children.Add(doneButton);

			Content = new ScrollView
			{
				Content = stack
			};
		}
	}
}
