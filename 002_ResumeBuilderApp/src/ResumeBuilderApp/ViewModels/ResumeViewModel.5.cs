using System;
using System.Threading.Tasks;
using Aspose.Words;
using Aspose.Words.Saving;
using HtmlAgilityPack;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        private async Task BuildResume(ResumeContentItem contentItem)
        {        
            switch (contentItem.Item)
            {
                case Education education:
                    await SecondaryService.SaveItemAsync(education);
                    break;
                case Experience experience:
                    await SecondaryService.SaveItemAsync(experience);
                    break;
                case Section section:
                    await SecondaryService.SaveItemAsync(section);
                    break;
                case Letter letter:
                    await SecondaryService.SaveItemAsync(letter);
                    break;
            }
            BuildContentItems();
        }

    }
}
