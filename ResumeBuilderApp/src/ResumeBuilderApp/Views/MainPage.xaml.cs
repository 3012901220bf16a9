/*
 * Hosts a menu-driven master-detail shell that swaps its detail pane between navigation pages
 * cached by menu id, building each page on first request and then hiding the menu.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class MainPage : MasterDetailPage
    {
        Dictionary<int, NavigationPage> Pages = new Dictionary<int, NavigationPage>();
        public MainPage()
        {
            InitializeComponent();

            // The XAML-built detail is stored as the Resume entry, so choosing Resume first reuses
            // it instead of building a second page.
            Pages.Add((int)MenuItemType.Resume, (NavigationPage)Detail);
            MasterBehavior = MasterBehavior.SplitOnPortrait;
        }

        public async Task NavigateFromMenu(int id)
        {
            if (!Pages.ContainsKey(id))
            {
                switch (id)
                {
                    case (int)MenuItemType.Resume:
                        Pages.Add(id, new NavigationPage(new ResumePage()));
                        break;

                    case (int)MenuItemType.About:
                        Pages.Add(id, new NavigationPage(new AboutPage()));
                        break;

                }
            }

            var newPage = Pages[id];

            // Reselecting the page already shown changes nothing and leaves the menu's visibility
            // as it was.
            if (newPage != null && Detail != newPage)
            {
                Detail = newPage;

                // On the platform named by this resource, the menu closes only after a short pause
                // that follows the detail swap.
                if (Device.RuntimePlatform == StringResources.GetString(21284))
                    await Task.Delay(100);

                IsPresented = false;
            }
        }
    }
}
