/*
 * Builds the intro popup in code: a fading animation read from resource strings, a carousel bound
 * to the page's items with a page indicator under it, and a button whose click runs RunIntroAsync,
 * which completes the intro and pops the popup. Item views come from ClosureScope.BuildContent,
 * hooked in as the template's loader. PositionChanged keeps the button label at Skip until the
 * last item, where it turns to Close.
 */
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Converters.TypeConverters;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppIntroPage : PopupPage
    {
        private StackLayout MainLayout;
        private CarouselView Carousel;
        private IndicatorView Indicator;
        private Button CloseBtn;

        private void LoadXamlContent()
        {
            var animation = new FadeAnimation();
            animation.HasBackgroundAnimation = true;
            // The converters parse these strings the way the same attribute text would be parsed
            // in XAML.
            animation.EasingIn = (Easing)new EasingTypeConverter().ConvertFromInvariantString(StringResources.GetString(31215));
            animation.EasingOut = (Easing)new EasingTypeConverter().ConvertFromInvariantString(StringResources.GetString(31190));
            animation.DurationIn = (uint)new UintTypeConverter().ConvertFromInvariantString(StringResources.GetString(31205));
            animation.DurationOut = (uint)new UintTypeConverter().ConvertFromInvariantString(StringResources.GetString(31203));

            Padding = new Thickness(0);
            HasSystemPadding = true;
            // A tap outside the popup closes it without the button, so RunIntroAsync and its
            // CompleteIntro call are skipped on that path.
            CloseWhenBackgroundIsClicked = true;
            BackgroundColor = Color.White;
            IsAnimationEnabled = true;
            BackgroundInputTransparent = false;
            Animation = animation;
            Visual = (IVisual)new VisualTypeConverter().ConvertFromInvariantString(StringResources.GetString(31228));

            Indicator = new IndicatorView();
            Indicator.Margin = new Thickness(0, 10, 0, 0);
            Indicator.IndicatorColor = Color.LightGray;
            Indicator.SelectedIndicatorColor = Color.DarkGray;
            Indicator.HorizontalOptions = LayoutOptions.Center;
            // At most three indicator dots show at once, whatever the item count.
            Indicator.MaximumVisible = 3;

            var template = new DataTemplate();

            Carousel = new CarouselView();
            Carousel.IndicatorView = Indicator;
            Carousel.SetBinding(ItemsView.ItemsSourceProperty, new Binding(StringResources.GetString(31221)));
            Carousel.ItemTemplate = template;
            Carousel.HorizontalScrollBarVisibility = ScrollBarVisibility.Never;
            Carousel.VerticalOptions = LayoutOptions.FillAndExpand;
            Carousel.PositionChanged += PositionChanged;

            CloseBtn = new Button();
            CloseBtn.Text = StringResources.GetString(32265);
            CloseBtn.BorderWidth = 0;
            // This is an indexer lookup, so the key must exist in the application resources or
            // this line throws.
            CloseBtn.BackgroundColor = (Color)Application.Current.Resources[StringResources.GetString(32380)];
            CloseBtn.Margin = new Thickness(10);
            CloseBtn.Clicked += RunIntroAsync;

            MainLayout = new StackLayout();
            MainLayout.VerticalOptions = LayoutOptions.FillAndExpand;
            MainLayout.Children.Add(Carousel);
            MainLayout.Children.Add(Indicator);
            MainLayout.Children.Add(CloseBtn);

            var templateScope = new ClosureScope();
            // The page is passed both in Values and as Page; BuildContent uses Page to hook
            // SizeImageToPage.
            templateScope.Values = new object[] { template, Carousel, MainLayout, this };
            templateScope.Page = this;
            ((IDataTemplate)template).LoadTemplate = templateScope.BuildContent;

            Content = MainLayout;
        }

        private void OnCloseClicked(object sender, EventArgs e)
        {
            Navigation.PopPopupAsync();
        }

        void PositionChanged(object sender, PositionChangedEventArgs e)
        {
            // With four items lastPosition is 3, so position 3 shows Close and 0 to 2 show Skip;
            // when ItemsSource is null, lastPosition is null, the comparison is false and the text
            // stays Skip.
            var lastPosition = Carousel.ItemsSource?.Cast<object>().Count() - 1;
            if(e.CurrentPosition == lastPosition)
            {
                CloseBtn.Text = "Close";
            }
            else
            {
                CloseBtn.Text = "Skip";
            }
        }
    }
}
