/*
 * Remembers the last focused input so that a back press while the form is shown hides the form,
 * relabels the save button and refocuses that input.
 */
using ResumeBuilderApp.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views {
	public partial class EditContactPage : ContentPage {
		void InputFocused_OnFocused(object sender, FocusEventArgs e) {
			this.contentView = sender as View;
		}

		protected override bool OnBackButtonPressed() {
			if (this.formLayout.IsVisible) {
				this.formLayout.IsVisible = false;

				this.saveButton.Text = "Налаштування";

				if (this.contentView != null)
					this.contentView.Focus();

				// Returning true consumes the back press so the page stays open; returning false
				// lets the default back navigation proceed.
				return true;
			}

			return false;
		}
	}
}
