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
                await SecondaryService.DeleteItemAsync(education, 1);
            }
            else
            {
                if (item is Experience experience)
                {
                    await SecondaryService.DeleteItemAsync(experience, 1);
                }
                else
                {
                    if (item is Section section)
                    {
                        await SecondaryService.DeleteItemAsync(section, 1);
                    }
                    else
                    {
                        if (item is Letter letter)
                        {
                            await SecondaryService.DeleteItemAsync(letter, 1);
                        }
                    }
                }
            }

            BuildContentItems();
        }
    }
}
