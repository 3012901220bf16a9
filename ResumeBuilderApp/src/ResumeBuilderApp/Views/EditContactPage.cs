/*
 * Stores the view that raised a focus event into the page's contentView field.
 */
namespace ResumeBuilderApp.Views
{

	public partial class EditContactPage : global::Xamarin.Forms.ContentPage
	{
		private void HandleViewFocused(object sender, global::Xamarin.Forms.FocusEventArgs e)
		{
			// The as cast yields null when the sender is not a View.
			contentView = sender as global::Xamarin.Forms.View;
		}
	}
}
