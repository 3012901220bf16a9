using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private static async Task ShowSectionMenuAsync(object sender)
        {
            // Passing false shows the menu without animation; a non-ImageButton sender is passed
            // as null.
            await PopupNavigation.Instance.PushAsync(new SectionPopupMenu(sender as ImageButton), false);
        }
    }
}
