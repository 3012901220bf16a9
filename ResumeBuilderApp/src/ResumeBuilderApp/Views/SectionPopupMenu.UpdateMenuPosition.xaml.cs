/*
 * Positions a popup frame beside a menu button. A platform service supplies the button's on-screen
 * coordinates, and the handler shifts the frame left of that point and sets its vertical offset
 * from a form flag, the frame's current offset and height, and the main page height.
 */
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System;
using System.Drawing;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class SectionPopupMenu : PopupPage
    {
        public SectionPopupMenu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the frame's existing TranslationY and Height, so its result depends on the layout
        /// that came before.
        /// </summary>
        private void UpdateMenuPosition(object sender, EventArgs e)
        {
            // Every branch below moves the frame 200 left of the button, so a point of (300, 500)
            // gives TranslationX 100.
            PointF point = DependencyService.Get<IDeviceUtility>().GetCoordinates(menuButton);

            if (Device.RuntimePlatform == Device.UWP)
            {
                PopupFrame.TranslationX = (point.X - 200);
            }
            else
            {
                if (experienceForm == true)
                {
                    PopupFrame.TranslationX = (point.X - 200);
                }
                else
                {
                    PopupFrame.TranslationX = (point.X - 200);
                }
            }

            if (experienceForm == true)
            {
                // If the frame's current bottom edge passes the page height, it is lifted by its
                // own height less 24 instead of placed 24 above the button.
                if (!((PopupFrame.TranslationY + PopupFrame.Height) > Application.Current.MainPage.Height))
                {
                    PopupFrame.TranslationY = (point.Y - 24);
                }
                else
                {
                    PopupFrame.TranslationY = PopupFrame.TranslationY - PopupFrame.Height + 24;
                }
            }
            else
            {
                // This holds unless point.Y is exactly -40, so a Y of 500 gives TranslationY 460
                // and the later branches are skipped.
                if ((point.Y + 40) != 0)
                {
                    PopupFrame.TranslationY = (point.Y - 40);
                }
                else if (((PopupFrame.TranslationY + PopupFrame.Height) > Application.Current.MainPage.Height))
                {
                    PopupFrame.TranslationY = PopupFrame.TranslationY - PopupFrame.Height + 36;
                }

                else
                {
                    PopupFrame.TranslationY = (point.Y - 24);
                }
            }
        }
    }
}
