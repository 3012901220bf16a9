/*
 * Builds the section list page in code, in the same layout as the letter page.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class AddSectionPage : ContentPage
    {
        private void InitializeComponent()
        {
            var saveItem = new ToolbarItem();
            var resources = new ResourceDictionary();
            var list = new ListView(ListViewCachingStrategy.RetainElement);
            var stack = new StackLayout();
            var scroll = new ScrollView();

            sectionList = list;
            Resources = resources;

            var titleStyle = new Style(typeof(Label));
            titleStyle.Setters.Add(new Setter
            {
                Property = Label.FontSizeProperty,
                Value = new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(32112))
            });
            titleStyle.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = new Color(0.20000000298023224, 0.20000000298023224, 0.20000000298023224, 1d)
            });
            titleStyle.Setters.Add(new Setter
            {
                Property = Label.LineBreakModeProperty,
                Value = LineBreakMode.NoWrap
            });
            titleStyle.Setters.Add(new Setter
            {
                Property = View.HorizontalOptionsProperty,
                Value = LayoutOptions.StartAndExpand
            });
            resources.Add(StringResources.GetString(31846), titleStyle);

            var detailStyle = new Style(typeof(Label));
            detailStyle.Setters.Add(new Setter
            {
                Property = Label.FontSizeProperty,
                Value = new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(31778))
            });
            detailStyle.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = new Color(0.6000000238418579, 0.6000000238418579, 0.6000000238418579, 1d)
            });
            detailStyle.Setters.Add(new Setter
            {
                Property = Label.LineBreakModeProperty,
                Value = LineBreakMode.NoWrap
            });
            detailStyle.Setters.Add(new Setter
            {
                Property = View.HorizontalOptionsProperty,
                Value = LayoutOptions.StartAndExpand
            });
            resources.Add(StringResources.GetString(31777), detailStyle);

            var rowStyle = new Style(typeof(StackLayout));
            rowStyle.Setters.Add(new Setter
            {
                Property = StackLayout.OrientationProperty,
                Value = StackOrientation.Horizontal
            });
            rowStyle.Setters.Add(new Setter
            {
                Property = Xamarin.Forms.Layout.PaddingProperty,
                Value = new Thickness(10d, 6d, 0d, 6d)
            });
            rowStyle.Setters.Add(new Setter
            {
                Property = StackLayout.SpacingProperty,
                Value = 0d
            });
            resources.Add(StringResources.GetString(31771), rowStyle);

            var indentedRowStyle = new Style(typeof(StackLayout));
            indentedRowStyle.Setters.Add(new Setter
            {
                Property = StackLayout.OrientationProperty,
                Value = StackOrientation.Horizontal
            });
            indentedRowStyle.Setters.Add(new Setter
            {
                Property = Xamarin.Forms.Layout.PaddingProperty,
                Value = new Thickness(30d, 6d, 0d, 6d)
            });
            resources.Add(StringResources.GetString(31808), indentedRowStyle);

            Title = StringResources.GetString(31934);
            SetValue(VisualElement.VisualProperty, new VisualTypeConverter().ConvertFromInvariantString(StringResources.GetString(31912)));

            saveItem.Text = StringResources.GetString(32119);
            saveItem.Clicked += OnSaveClicked;
            ToolbarItems.Add(saveItem);

            list.SetBinding(ListView.ItemsSourceProperty, StringResources.GetString(31825));
            list.VerticalOptions = LayoutOptions.FillAndExpand;
            list.HasUnevenRows = true;
            list.IsPullToRefreshEnabled = false;
            list.ItemSelected += OnSelectedItemChanged;
            list.SeparatorVisibility = SeparatorVisibility.None;

            var itemTemplate = new DataTemplate();
            var templateState = new PageState();
            templateState.Values = new object[] { itemTemplate, list, stack, scroll, this };
            templateState.Page = this;
            ((Xamarin.Forms.Internals.IDataTemplate)itemTemplate).LoadTemplate = templateState.Build;
            list.ItemTemplate = itemTemplate;

            stack.Children.Add(list);
            scroll.Content = stack;
            Content = scroll;
        }
    }
}
