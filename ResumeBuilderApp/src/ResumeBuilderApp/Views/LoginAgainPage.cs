/*
 * Builds the page's visual tree in code as a vertically scrolling, padded stack holding a heading
 * label, two entries, two buttons, an error label and an activity indicator, shown top to bottom
 * in the order they are added. Every title, text, placeholder, font size and binding path comes
 * from StringResources by numeric id. None of the bindings sets a Source, so they resolve against
 * the page's BindingContext. Until one is set, the entries, the first button's command, the error
 * text and the indicator have nothing to show.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
	public partial class LoginAgainPage : ContentPage
	{
        private void BuildPageContent()
        {
            Label newLabel00 = new Label();
            Label newLabel01 = new Label();
            Entry newEntry0 = new Entry();
            Entry newEntry1 = new Entry();
            Binding newBinding0 = new Binding();
            Binding newBinding02 = new Binding();
            Binding newBinding04 = new Binding();
            Binding newBinding05 = new Binding();
            Binding newBinding06 = new Binding();
            Binding newBinding07 = new Binding();
            ActivityIndicator newActivityIndicator0 = new ActivityIndicator();
            StackLayout newStackLayout01 = new StackLayout();
            Button newButton0 = new Button();
            Button newButton1 = new Button();
            ScrollView newScrollView0 = new ScrollView();
            LoginAgainPage loginAgainRef = this;
            // The first button's text uses this same resource id, so the page title and that
            // button always show the same words.
            loginAgainRef.Title = StringResources.GetString(27370);
            loginAgainRef.SetValue(VisualElement.VisualProperty, new VisualTypeConverter().ConvertFromInvariantString(StringResources.GetString(21608)));
            newScrollView0.Orientation = ScrollOrientation.Vertical;
            newStackLayout01.Orientation = StackOrientation.Vertical;
            newStackLayout01.Padding = new Thickness(20);
            newStackLayout01.Spacing = 12;

            newLabel00.SetValue(Label.FontSizeProperty, new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(27357)));
            newLabel00.Text = StringResources.GetString(21979);
            newStackLayout01.Children.Add(newLabel00);

            newEntry0.SetValue(Entry.PlaceholderProperty, StringResources.GetString(21585));
            newBinding06.Path = StringResources.GetString(21595);
            newEntry0.SetBinding(Entry.TextProperty, newBinding06);
            // Read-only, so the shown value comes only from the binding and the user cannot edit
            // it.
            newEntry0.IsReadOnly = true;
            newStackLayout01.Children.Add(newEntry0);

            newEntry1.SetValue(Entry.PlaceholderProperty, StringResources.GetString(27348));
            newEntry1.IsPassword = true;
            newBinding07.Path = StringResources.GetString(21582);
            // Entry.Text binds TwoWay by default, so the typed password is written back to the
            // bound property.
            newEntry1.SetBinding(Entry.TextProperty, newBinding07);
            newStackLayout01.Children.Add(newEntry1);

            newButton0.Text = StringResources.GetString(27370);
            newButton0.SetValue(VisualElement.BackgroundColorProperty, Color.FromHex("#2196F3"));
            newBinding0.Path = StringResources.GetString(27279);
            // With a bound command, the button's enabled state follows the command's CanExecute.
            newButton0.SetBinding(Button.CommandProperty, newBinding0);
            newStackLayout01.Children.Add(newButton0);

            newButton1.Text = StringResources.GetString(27387);
            newButton1.SetValue(VisualElement.BackgroundColorProperty, Color.FromHex("#666666"));
            // This button uses a Clicked handler on the page instead of a bound command, so it
            // works without a BindingContext.
            newButton1.Clicked += loginAgainRef.OnForgotPasswordClicked;
            newStackLayout01.Children.Add(newButton1);

            newLabel01.SetValue(Label.TextColorProperty, Color.Red);
            // Uses the same font-size resource as the heading label.
            newLabel01.SetValue(Label.FontSizeProperty, new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(27357)));
            newBinding05.Path = StringResources.GetString(21972);
            newLabel01.SetBinding(Label.TextProperty, newBinding05);
            newStackLayout01.Children.Add(newLabel01);

            newBinding04.Path = StringResources.GetString(27376);
            newActivityIndicator0.SetBinding(ActivityIndicator.IsRunningProperty, newBinding04);
            newBinding02.Path = StringResources.GetString(27376);
            // IsRunning and IsVisible bind to the same path, so the indicator spins only while
            // visible and takes no layout space otherwise.
            newActivityIndicator0.SetBinding(VisualElement.IsVisibleProperty, newBinding02);
            newActivityIndicator0.Color = Color.FromHex("#999999");
            newStackLayout01.Children.Add(newActivityIndicator0);

            newScrollView0.Content = newStackLayout01;
            // The scroll view becomes the page's only content, so the stack scrolls when it is
            // taller than the screen.
            SetValue(ContentProperty, newScrollView0);
        }
    }
}
