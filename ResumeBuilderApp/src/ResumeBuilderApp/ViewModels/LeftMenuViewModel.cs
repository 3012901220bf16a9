/*
 * Builds the left menu from the shared App state. The constructor loads the account, résumés,
 * current résumé and profile, then fills MenuItems and registers handlers that rebuild the menu
 * when later messages arrive. Each rebuild clears the collection and adds a heading and one entry
 * per résumé, sorted by name. It then adds fixed entries whose set depends on whether the account
 * is local, and selects the current résumé again.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Views;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class LeftMenuViewModel : BaseViewModel
    {
        private ObservableCollection<LeftMenuItem> menuItems = new ObservableCollection<LeftMenuItem>();
        public ObservableCollection<LeftMenuItem> MenuItems
        {
            get { return menuItems; }
            set { SetProperty(ref menuItems, value); }
        }

		private LeftMenuItem selectedItem;
		public LeftMenuItem SelectedItem
		{
			get { return selectedItem; }
			set { SetProperty(ref selectedItem, value); }
		}

		public LeftMenuViewModel()
		{
			// Wait blocks the constructor until the load completes, so BuildMenuItems sees the
			// loaded App state. A failure in the load surfaces here as an AggregateException.
			Task.Run(new Func<Task>(RefreshDataAsync)).Wait();
			BuildMenuItems();
			RegisterMessageHandlers();
		}

		private void BuildMenuItems()
		{
			MenuItems.Clear();
			MenuItems.Add(new LeftMenuItem { Type = MenuItemType.Heading, Title = "Resumes" , CanPersist = false, Enabled = false });
			if (App.Resumes != null)
			{
				foreach (Resume resume in App.Resumes.OrderBy(r => r.Name))
				{
					// Data carries the résumé's Uuid as text, which the SelectedItem match below
					// compares against. A null name shows as an empty title.
					MenuItems.Add(new LeftMenuItem { Type = MenuItemType.Resume, Message = MessageKeys.MenuLoadResume, Title = resume.Name ?? "", CanPersist = true, Data = resume.Uuid.ToString() });
				}
			}
            MenuItems.Add(new LeftMenuItem { Type = MenuItemType.ManageResumes, Message = MessageKeys.MenuManageResumes, Title = "Manage", CanPersist = false });
			// A local account gets Log In; any other account gets Sync and, further down, Log Out.
			// For a local account with two résumés the order is Resumes, both résumés, Manage, Log
			// In, About, Rate.
			if(App.CurrentAccount.IsLocalAccount)
				MenuItems.Add(new LeftMenuItem { Type = MenuItemType.Login, Message = MessageKeys.MenuLogin, Title = "Log In", CanPersist = false });
			else
				MenuItems.Add(new LeftMenuItem { Type = MenuItemType.Sync, Message = MessageKeys.MenuSync, Title = "Sync", CanPersist = false });
			MenuItems.Add(new LeftMenuItem { Type = MenuItemType.About, Message = MessageKeys.MenuAbout, Title = "About", CanPersist = false });
			if (!App.CurrentAccount.IsLocalAccount)
				MenuItems.Add(new LeftMenuItem { Type = MenuItemType.Logout, Message = MessageKeys.MenuLogout, Title = "Log Out", CanPersist = false });
			MenuItems.Add(new LeftMenuItem { Type = MenuItemType.RateApp, Message = MessageKeys.MenuRateApp, Title = "Rate", CanPersist = false });
			// Only résumé entries set Data, so this picks the current résumé's entry, or null if
			// that résumé isn't in App.Resumes.
			SelectedItem = MenuItems.FirstOrDefault(m => m.Data == App.CurrentResume.Uuid.ToString());
		}

		public async Task RefreshDataAsync()
        {
            App.CurrentAccount = await AccountService.GetDefaultAccount();
            App.Resumes = await ResumeService2.GetResumes();
            // The first résumé in service order becomes current. First throws
            // InvalidOperationException if the list is empty.
            App.CurrentResume = App.Resumes.First();
            App.CurrentProfile = await AccountService.GetProfileAsync();
            await AccountService.RecordAppLaunchAsync();
        }

		/// <summary>
		/// These overloads rebuild the whole menu, as the Refresh handlers do, whichever sender
		/// type they are given.
		/// </summary>
		private void RefreshMenuItem(ResumeListViewModel vm)
		{
			BuildMenuItems();
		}

		private void RefreshMenuItem(ResumeViewModel vm)
		{
			BuildMenuItems();
		}

		private void RefreshMenuItem(ResumePage p)
		{
			BuildMenuItems();
		}

		private void RefreshMenuItem(LoginAgainPage p)
		{
			BuildMenuItems();
		}
	}
}
