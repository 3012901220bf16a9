using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using ResumeBuilderApp.Models;
using HtmlAgilityPack;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        internal async Task PostProcess(ResumeContentItem contentItem)
        {
            object item = contentItem.Item;

            if (item is Education education)
            {
                await SecondaryService.DeleteEducationAsync(education);
            }
            else
            {
                if (item is Experience experience)
                {
                    await SecondaryService.DeleteExperienceAsync(experience);
                }
                else
                {
                    if (item is Section section)
                    {
                        await SecondaryService.DeleteSectionAsync(section);
                    }
                    else
                    {
                        if (item is Letter letter)
                        {
                            await SecondaryService.DeleteLetterAsync(letter);
                        }
                    }
                }
            }

            BuildContentItems();
        }
    }
}
