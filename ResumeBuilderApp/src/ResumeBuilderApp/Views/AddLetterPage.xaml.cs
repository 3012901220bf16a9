/*
 * Builds AddLetterPage in code: four styles into the page resources, the title and visual, a save
 * toolbar item, and a ListView inside a stack inside a scroll view. Rows come from CaptureScope,
 * whose cell builder finds styles through the elements captured here. Resource keys, the title and
 * binding paths are read from StringResources by number.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ResumeBuilderApp.ViewModels;
namespace ResumeBuilderApp.Views
{
    public partial class AddLetterPage : ContentPage
    {
        private void BuildView()
        {
            var saveItem = new ToolbarItem();
            // Filled completely before it is assigned to Resources.
            var resources = new ResourceDictionary();

            var headerLabelStyle = new Style(typeof(Label));
            headerLabelStyle.Setters.Add(new Setter
            {
                Property = Label.FontSizeProperty,
                Value = new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(29509))
            });
            // Header text is dark gray, 0.2 per channel and fully opaque. Detail text at 0.6 is
            // lighter.
            headerLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new Color(0.2, 0.2, 0.2, 1) });
            headerLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap });
            headerLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand });
            resources.Add(StringResources.GetString(29536), headerLabelStyle);

            var detailLabelStyle = new Style(typeof(Label));
            detailLabelStyle.Setters.Add(new Setter
            {
                Property = Label.FontSizeProperty,
                Value = new FontSizeConverter().ConvertFromInvariantString(StringResources.GetString(28746))
            });
            detailLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new Color(0.6, 0.6, 0.6, 1) });
            detailLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap });
            detailLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand });
            resources.Add(StringResources.GetString(29601), detailLabelStyle);

            var rowLayoutStyle = new Style(typeof(StackLayout));
            rowLayoutStyle.Setters.Add(new Setter { Property = StackLayout.OrientationProperty, Value = StackOrientation.Horizontal });
            // Thickness order is left, top, right, bottom: 10 left, 6 top and bottom. The indented
            // style uses 30 on the left.
            rowLayoutStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(10, 6, 0, 6) });
            rowLayoutStyle.Setters.Add(new Setter { Property = StackLayout.SpacingProperty, Value = 0d });
            resources.Add(StringResources.GetString(29522), rowLayoutStyle);

            // Unlike the row style it sets no Spacing, so the StackLayout default applies.
            var indentedRowLayoutStyle = new Style(typeof(StackLayout));
            indentedRowLayoutStyle.Setters.Add(new Setter { Property = StackLayout.OrientationProperty, Value = StackOrientation.Horizontal });
            indentedRowLayoutStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(30, 6, 0, 6) });
            resources.Add(StringResources.GetString(28771), indentedRowLayoutStyle);

            // Cells look up their styles here, because the page is among the elements whose
            // Resources FindResource searches.
            Resources = resources;

            Title = StringResources.GetString(28753);
            SetValue(VisualElement.VisualProperty, new VisualTypeConverter().ConvertFromInvariantString(StringResources.GetString(28741)));

            saveItem.Text = StringResources.GetString(28791);
            saveItem.Clicked += OnSaveClicked;
            ToolbarItems.Add(saveItem);

            var scroll = new ScrollView();
            var stack = new StackLayout();
            // RetainElement keeps a cell for each item instead of recycling cells.
            letterList = new ListView(ListViewCachingStrategy.RetainElement);

            // Reuses the page's name scope or creates one, so the list can be found by name.
            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            string listName = StringResources.GetString(28693);
            nameScope.RegisterName(listName, letterList);
            // Any StyleId already present is kept.
            if (letterList.StyleId == null)
            {
                letterList.StyleId = listName;
            }

            letterList.HasUnevenRows = true;
            letterList.IsPullToRefreshEnabled = false;
            letterList.ItemSelected += OnSelectedItemChanged;
            letterList.SeparatorVisibility = SeparatorVisibility.None;
            // The binding resolves against the view model, which the constructor sets as
            // BindingContext after BuildView returns.
            letterList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, StringResources.GetString(29504));
            letterList.VerticalOptions = LayoutOptions.FillAndExpand;

            var cellScope = new CaptureScope();
            // The template only stores BuildCell. No cell is built until the list has items, by
            // which time arguments and page below are set.
            var itemTemplate = new DataTemplate(cellScope.BuildCell);
            // Array order sets the lookup order in FindResource: the template is skipped as
            // non-visual, then come the list, stack, scroll view and page.
            cellScope.arguments = new object[] { itemTemplate, letterList, stack, scroll, this };
            cellScope.page = this;
            letterList.ItemTemplate = itemTemplate;

            stack.Children.Add(letterList);
            scroll.Content = stack;
            Content = scroll;
        }
    }
}
