/*
 * Holds the page's view model and list fields and its three handlers. Save generates the letter
 * and leaves the page, a toggle passes the row label and new state to the view model, and a
 * selection is cleared.
 */
#pragma warning disable CS1591

namespace ResumeBuilderApp.Views
{
	[global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views\\AddLetterPage.xaml")]
	public partial class AddLetterPage : global::Xamarin.Forms.ContentPage
	{
		
		ViewModels.AddLetterViewModel viewModel;
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private global::Xamarin.Forms.ListView letterList;
		
		private void OnSaveClicked(object sender, global::System.EventArgs e)
		{
			this.viewModel.Generate();
			this.Navigation.PopAsync();
		}
		
		private void OnSwitchToggled(object sender, global::Xamarin.Forms.ToggledEventArgs e)
		{
			var toggle = (Xamarin.Forms.Switch)sender;
			// Rows are identified only by label text, so rows with equal text look alike to the
			// view model.
			this.viewModel.SetOptionSelected(((global::Xamarin.Forms.Label)toggle.Parent.LogicalChildren[0]).Text, e.Value);
		}
		
		private void OnSelectedItemChanged(object sender, global::Xamarin.Forms.SelectedItemChangedEventArgs e)
		{
			this.letterList.SelectedItem = null;
		}
	}
}
