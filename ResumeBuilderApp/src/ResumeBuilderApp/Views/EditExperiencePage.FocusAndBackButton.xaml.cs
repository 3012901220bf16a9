/*
 * Remembers the last focused view so the back button can first close an open editor, reset the
 * action button and refocus that view before normal navigation proceeds.
 */
using Plugin.InAppBilling;
using ResumeBuilderApp.Models;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class EditExperiencePage : ContentPage
    {
        private void HandleFocus(object sender, FocusEventArgs e)
        {
            contentView = sender as View;
        }

        protected override bool OnBackButtonPressed()
        {
            if (editorLayout.IsVisible == true)
            {
                editorLayout.IsVisible = false;
                actionButton.Text = "Add";
                if (contentView != null)
                {
                    contentView.Focus();
                }
            }
            else
            {
                // False lets the default back navigation run.
                return false;
            }
            // True consumes the press, keeping the page open.
            return true;
        }
    }
}
