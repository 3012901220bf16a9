/*
 * Remembers the last focused editor so that the back button first hides the content panel, resets
 * the action button label and refocuses that editor before normal back navigation.
 */
using System.Text;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.Essentials;
namespace ResumeBuilderApp.Views
{
    public partial class EditTextPage : ContentPage
    {
        void OnEditorFocused(object sender, FocusEventArgs evt)
        {
            // The result is null when sender is not a View, which the back handler checks.
            focusedView = sender as View;
        }
		protected override bool OnBackButtonPressed()
		{
            if (contentLayout.IsVisible)
            {
                contentLayout.IsVisible = false;
                actionButton.Text = StringResources.GetString(28308);
                if (
                    focusedView != null)
                focusedView.Focus();
                // Returning true consumes the press, so only a press with the panel hidden reaches
                // default navigation.
                return true;
            }
			return false;
		}
	}
}
