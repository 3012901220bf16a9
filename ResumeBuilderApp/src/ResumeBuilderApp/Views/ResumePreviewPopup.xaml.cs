/*
 * Shows resume page images one at a time in a popup. Each byte array becomes an image source, and
 * the navigator's pinch and pan callbacks step back or forward through them, with CurrentIndex
 * tracking the page shown.
 */
using Rg.Plugins.Popup.Pages;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ResumePreviewPopup : PopupPage
	{
		Image previewImage;
		AnimatedContentView navigator;
		ImageButton closeButton;
		List<ImageSource> imageSources;
		int currentIndex;

		List<ImageSource> ImageSources
		{
			get { return imageSources; }
			set { imageSources = value; }
		}

		int CurrentIndex
		{
			get { return currentIndex; }
			set { currentIndex = value; }
		}

        public ResumePreviewPopup(List<byte[]> images,int index)
		{
			InitializeComponent ();
			// Each source opens a new MemoryStream over its bytes whenever the image asks for the
			// stream.
			ImageSources = images.Select(x => ImageSource.FromStream(() => new System.IO.MemoryStream(x))).ToList();
			navigator.ShouldStartPinch = MoveToPrevious;
			navigator.ShouldStartPan = MoveToNext;
			CurrentIndex = index;
			// index must lie in 0..images.Count-1, or this lookup throws.
			previewImage.Source = ImageSources[CurrentIndex];
		}

		bool MoveToPrevious()
		{
			if (CurrentIndex <= 0)
			{
				return false;
			}
			// The index is decremented before the lookup, so index 2 shows page 1. At index 0 the
			// method returns false and the image stays as it is.
			previewImage.Source = ImageSources[--CurrentIndex];
			return true;
		}

		bool MoveToNext()
		{
			if (CurrentIndex >= ImageSources.Count - 1)
			{
				return false;
			}
			previewImage.Source = ImageSources[++CurrentIndex];
			return true;
		}

		async void OnLoadedAsync(object sender, EventArgs e)
		{
			// Closes the topmost popup on the navigation stack.
			await Rg.Plugins.Popup.Services.PopupNavigation.PopAsync();
		}
        
    }
}
