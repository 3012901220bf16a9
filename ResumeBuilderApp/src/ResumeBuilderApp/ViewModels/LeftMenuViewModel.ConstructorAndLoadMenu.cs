/*
 * Holds the left menu's items and current selection as bindable properties that notify through
 * SetProperty. The constructor blocks until an asynchronous load finishes, then rebuilds the menu
 * and registers message handlers, in that order.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class LeftMenuViewModel : BaseViewModel
    {
        ObservableCollection<LeftMenuItem> menuItems = new ObservableCollection<LeftMenuItem>();
        public ObservableCollection<LeftMenuItem> MenuItems
        {
            get => menuItems;
            set => SetProperty(ref menuItems, value);
        }
        
        LeftMenuItem selectedItem;
        public LeftMenuItem SelectedItem
        {
            get => selectedItem;
            set => SetProperty(ref selectedItem, value);
        }

        public LeftMenuViewModel()
        {
            // Task.Run plus Wait holds the constructor until the load completes, so RebuildMenu
            // and handler registration run only afterwards.
            Task.Run(async () => await LoadMenuAsync2()).Wait();
            RebuildMenu();
            RegisterMessageHandlers();
        }

        private async Task LoadMenuAsync()
        {
            var user = await MenuItemsData.Instance.GetUserData();

            // A null user or the Default template gets the before-download items; any other
            // template gets the after-download items.
            if (user != null && user.SelectedTemplate != Templates.Default)
                MenuItems = await MenuItemsData.Instance.GetItemsAfterDownload();

            else
                MenuItems = await MenuItemsData.Instance.GetItemsBeforeDownload();
        }
    }
}
