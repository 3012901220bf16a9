/*
 * Builds a list cell in code. Its root stack holds a chevron image, a vertical pair of labels both
 * bound to the item's Name, and an image button whose taps go to the owning page's OnFirstClicked
 * handler.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private sealed partial class PageState2
        {
            /// <summary>
            /// Returns a new ViewCell on each call, typed as object. Its bindings resolve against
            /// whatever BindingContext the list gives the cell.
            /// </summary>
            internal object Build()
            {
				var mainView = new StackLayout();
				var Cell = new ViewCell();
				{
                    // Styles and converters are looked up by key in the application resources, so
                    // a missing key throws here.
                    mainView.Style = (Style)Application.Current.Resources["grid"];

					var imgChevron = new Image();
					{
						imgChevron.SetValue(View.MarginProperty, new Thickness(0d, 0d, 10d, 0d));
						imgChevron.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
					}
					imgChevron.SetValue(Image.SourceProperty, new ImageSourceConverter().ConvertFromInvariantString("Views.Assets.img_chevron.png"));
                    mainView.Children.Add(imgChevron);

					var textView = new StackLayout();
					textView.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);
					textView.SetValue(StackLayout.SpacingProperty, 0d);
					textView.SetValue(View.HorizontalOptionsProperty, LayoutOptions.StartAndExpand);

					var label = new Label();
					{
						// This label and the next bind to the same Name path; only this one passes
						// a converter parameter.
						label.SetBinding(Label.TextProperty, new Binding("Name", converter: (IValueConverter)Application.Current.Resources["HtmlCharConverter"], converterParameter: "parameter"));
						label.Style = (Style)Application.Current.Resources["ProductTitleLabel"];
					};
					textView.Children.Add(label);
					var label1 = new Label();
					{
						label1.SetBinding(Label.TextProperty, new Binding("Name", converter: (IValueConverter)Application.Current.Resources["HtmlCharConverter"]));
						label1.Style = (Style)Application.Current.Resources["SmallLabel"];
					};
					textView.Children.Add(label1);
					mainView.Children.Add(textView);

                    var lnkImage = new ImageButton();
                    // The handler is read from Page when Build runs, so Page must already be set.
                    lnkImage.Clicked += Page.OnFirstClicked;
                    lnkImage.SetValue(ImageButton.SourceProperty, new ImageSourceConverter().ConvertFromInvariantString("Signature.img_link.png"));

                    mainView.Children.Add(lnkImage);
				}
				Cell.View = mainView;
				return Cell;
            }
        }
    }
}
