/*
 * Exports the resume to a file, opens the system share sheet for it, then may show the rate-app
 * popup.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Extensions;
namespace ResumeBuilderApp.Views
{
	public partial class ResumeSendPage : ContentPage
    {
		public async Task SendResume()
        {
			string FilePath = viewModel.ExportResume();

			await Share.RequestAsync(new ShareFileRequest
			{
				Title = "Best Resume App - Share",
				File = new ShareFile(FilePath)
			});

			// Checked only after the share request completes.
			if (viewModel.CanSend())
			{
				await PopupNavigation.Instance.PushAsync(new RateAppPage(), false);
			}
		}
	}
}
