/*
 * Sets up the side menu page: it creates the view model and binds to it, loads the markup, gives
 * the list a cell template whose builder keeps this page as owner, and preselects the current
 * résumé's entry.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    [DesignTimeVisible(false)]
    public partial class LeftMenuPage : ContentPage
    {
        private readonly LeftMenuViewModel leftMenuViewModel;
        public LeftMenuPage()
        {
            BindingContext = leftMenuViewModel = new LeftMenuViewModel();
            InitializeComponent();

            // Each cell is built by a builder that keeps a reference back to this page.
            menuList.ItemTemplate = new DataTemplate(new LeftMenuCellBuilder { Owner = this }.BuildCell);

            // Must follow InitializeComponent, which creates menuList; selects the current résumé's
            // entry, or nothing when it has none.
            menuList.SelectedItem = leftMenuViewModel.MenuItems.FirstOrDefault(PredicateCache.Instance.MatchesCurrentResume);
        }

        /// <summary>
        /// Null when the application's main page is not a MainPage.
        /// </summary>
        MainPage CurrentMainPage => Application.Current.MainPage as MainPage;
    }
}
