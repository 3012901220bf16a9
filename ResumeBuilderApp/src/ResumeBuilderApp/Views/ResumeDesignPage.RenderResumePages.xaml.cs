/*
 * Renders the current résumé to PNG page images and rebuilds the preview list from them. Page 0 is
 * rendered first because that call also reports the page count; each remaining page is then
 * rendered separately. Every page is copied into a byte array in imageChunks, and each image gets
 * its own tap context holding its index.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Models;
using System.Linq;
using System.IO;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        private void RenderResumePages()
        {
                var resume = App.CurrentResume;
                // With no template set, the default template id from string resources is used.
                string template = resume.Format.Template ?? StringResources.GetString(23918);
                var renderer = RendererRegistry.FindInstanceById(template);
                // Cleared first so the list holds only this pass's pages; previewtapped hands the
                // same list to the popup.
                imageChunks.Clear();
                var letter = resume.Letters.FirstOrDefault(IsSelectedLetter);
                int page;
                // The page count comes only from this first call, and page 0 is always kept even
                // if the count is 0.
                using (var stream = renderer.RenderToPng(resume, letter, 0, null, out page))
                using (var bytes = new MemoryStream())
                {
                    stream.CopyTo(bytes);
                    imageChunks.Add(bytes.ToArray());
                }
                // For a count of 3, i takes the values 1 and 2, giving three images in total.
                for (int i = 1; i < page; i++)
                {
                    using (var stream = renderer.RenderToPng(resume, letter, i, null, out _))
                    using (var bytes = new MemoryStream())
                    {
                        stream.CopyTo(bytes);
                        imageChunks.Add(bytes.ToArray());
                    }
                }
                contentLayout.Children.Clear();
                int index = 0;
                foreach (byte[] array in imageChunks)
                {
                    var context = new PageTapContext();
                    context.attempts = index;
                    var item = new PagePreviewItem();
                    item.page = this;
                    item.pdfBytes = array;
                    context.holder = item;
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += context.OnTapped;
                    Image imageview = new Image
                    {
                        Source = ImageSource.FromStream(context.holder.CreateStream),
                        Aspect = Aspect.AspectFit,
                    };
                    imageview.GestureRecognizers.Add(tap);
                    contentLayout.Children.Add(imageview);
                    index++;
                }
                // Reached only after every page renders; an exception before this point leaves
                // IsBusy set.
                viewModel.IsBusy = false;
        }
    }
}
