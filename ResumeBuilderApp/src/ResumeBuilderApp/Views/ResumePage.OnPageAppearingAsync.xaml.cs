/*
 * When the page appears, loads the current resume and, if it has a photo path, caches the photo's
 * full path and a timestamp in preferences, then refreshes the preview.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Data;
using ResumeBuilderApp.Helpers;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Popups;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        private async void OnPageAppearingAsync(object sender, EventArgs e)
        {
            Resume currentResume = await ResumeData.GetCurrentResumeAsync();
            if (currentResume.PhotoPath != "")
            {
                // The cached path joins the base folder, "pics/" and the stored PhotoPath.
                Preferences.Set(Constants.CachedResumePhotoPath, String.Format("{0}pics/{1}", AppPath.GetBaseFolder(), currentResume.PhotoPath));
                Preferences.Set(Constants.CachedResumePhotoPathTime, TimeHelper.TimeStamp());
                // Called only after both preferences are written.
                LoadPreview();
            }
        }
    }
}
