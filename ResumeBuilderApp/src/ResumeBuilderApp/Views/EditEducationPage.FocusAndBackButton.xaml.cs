/*
 * Back presses close the visible editor panel instead of leaving the page, resetting the save
 * button label and refocusing the last focused field.
 */
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    /// <summary>
    /// Interaction logic for EditEducationPage.xaml
    /// </summary>
    public partial class EditEducationPage : ContentPage
    {
        private void HandleFieldFocused(object sender, FocusEventArgs args)
        {
            // Stays null when the sender is not a View.
            actionsView = sender as View;
        }

        protected override bool OnBackButtonPressed()
        {
            if (this.editorContainer.IsVisible)
            {
                saveButton.Text = StringResources.GetString(26158);
                editorContainer.IsVisible = false;

                if (actionsView != null)
                {
                    actionsView.Focus();
                }

                // Returning true consumes the press so the page stays open.
                return true;
            }

            return false;
        }
    }
}
