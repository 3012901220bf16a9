/*
 * Attaches the image text to a Section or Letter entry through ResumeService2, then rebuilds the
 * content items.
 */
using System;
using System.Threading.Tasks;

using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        public async Task TakePhotoFromStoreOrGallery((ResumeContentItem, string) itemAndText)
        {
            if (itemAndText.Item1.Item is Models.Section section)
            {
                await ResumeService2.SetImageToSection(section, itemAndText.Item2);
            }
            if (itemAndText.Item1.Item is Letter letter)
            {
                await ResumeService2.SetImageToLetter(letter, itemAndText.Item2);
            }
            // Rebuilds even when the entry is of neither type.
            BuildContentItems();
        }
    }
}
