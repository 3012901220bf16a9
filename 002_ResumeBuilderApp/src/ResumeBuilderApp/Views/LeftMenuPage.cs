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

            // Must follow InitializeComponent, which creates menuList; selects nothing when no
            // Home entry exists.
            menuList.SelectedItem = leftMenuViewModel.MenuItems.FirstOrDefault(m => m.Id == LeftMenuItemType.Home);
        }

        /// <summary>
        /// Null unless the app's main page is a MainPage.
        /// </summary>
        MainPage CurrentMainPage => Application.Current.MainPage as MainPage;
    }
}
