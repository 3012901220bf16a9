/*
 * Saves the model behind one content item through the SaveItemAsync overload for its type, then
 * rebuilds the content list so the screen reflects the save.
 */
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
            // An item of none of these types, such as the string entries, saves nothing, but
            // BuildContentItems still runs.
            switch (contentItem.Item)
            {
                case Education education:
                    await ResumeService2.SaveItemAsync(education);
                    break;
                case Experience experience:
                    await ResumeService2.SaveItemAsync(experience);
                    break;
                case Section section:
                    await ResumeService2.SaveItemAsync(section);
                    break;
                case Letter letter:
                    await ResumeService2.SaveItemAsync(letter);
                    break;
            }
            // Runs only after the save completes; if the save throws, the list isn't rebuilt.
            BuildContentItems();
        }

    }
}
