using ResumeBuilderApp.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views {
	public partial class EditContactPage : ContentPage {
		void InputFocused_OnFocused(object sender, FocusEventArgs e) {
			// A non-View sender stores null, so back handling skips refocusing.
			this.lastFocusedItem = sender as View;
		}

		protected override bool OnBackButtonPressed() {
			if (this.nickNameOptionsStackLayout.IsVisible) {
				this.nickNameOptionsStackLayout.IsVisible = false;

				this.nickNameOptionButton.Text = "NickName:";

				if (this.lastFocusedItem != null)
					this.lastFocusedItem.Focus();

				// Returning true consumes the back press so the page stays; false allows normal
				// back navigation.
				return true;
			}

			return false;
		}
	}
}
