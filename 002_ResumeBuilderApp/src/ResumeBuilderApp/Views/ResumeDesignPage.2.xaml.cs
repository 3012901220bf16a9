using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Helpers;
using System.Linq;
using Aspose.Words;
using Aspose.Words.Saving;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        private void RenderResumePages()
        {
                var resume = App.CurrentResume;
                string template = resume.Format.Template ?? StringResources.GetString(23918);
                var renderer = RendererRegistry.GetRenderer(template);
                imageChunks.Clear();
                var letter = resume.Letters.FirstOrDefault(IsSelectedLetter);
                int page;
                using (var stream = renderer.RenderToPng(resume, letter, 0, null, out page))
                {
                    imageChunks.Add(stream.ToArray());
                }
                for (int i = 1; i < page; i++)
                {
                    using (var stream = renderer.RenderToPng(resume, letter, i, null, out _))
                    {
                        imageChunks.Add(stream.ToArray());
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
                viewModel.IsBusy = false;
        }
    }
}
