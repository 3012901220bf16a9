/*
 * Preview helpers for the design page. A matcher finds the selected letter. Two holder classes
 * give each rendered page image a stream source, plus a tap handler that opens the preview at that
 * page's index.
 */
using System.Diagnostics;
using System.IO;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : Xamarin.Forms.ContentPage
    {
        [DebuggerHidden]
        private void OnPageAppearing()
        {
            base.OnAppearing();
        }

        private bool IsSelectedLetter(Letter letter)
        {
            // Matches on the selected letter's Key. When no letter matches, RenderResumePages
            // passes a null letter to the renderer.
            return letter.Uuid == this.viewModel.SelectedResumeLetter.Key;
        }

        private sealed class PagePreviewItem
        {
            public byte[] pdfBytes;
            public ResumeDesignPage page;
            public PagePreviewItem()
            {
            }

            /// <summary>
            /// Returns a new stream on each call, so the image source factory can be called more
            /// than once.
            /// </summary>
            internal Stream CreateStream()
            {
                return new MemoryStream(this.pdfBytes);
            }
        }

        private sealed class PageTapContext
        {
            /// <summary>
            /// Holds the image's zero-based position in imageChunks; OnTapped passes it to
            /// previewtapped as the start page.
            /// </summary>
            public int attempts;
            public ResumeDesignPage.PagePreviewItem holder;
            public PageTapContext()
            {
            }

            internal async void OnTapped(object sender, System.EventArgs e)
            {
                await holder.page.previewtapped(attempts);
            }
        }
    }
}
