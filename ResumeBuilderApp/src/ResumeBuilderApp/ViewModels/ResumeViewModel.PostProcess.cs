/*
 * Deletes a résumé entry by calling the ResumeService2 delete method for its runtime type, then
 * rebuilds the content list. ResumePage's ResumeItemRemove message reaches it through an awaited
 * lambda.
 */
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
        /// <summary>
        /// Returns a Task, so callers can await the delete. An exception from a delete skips the
        /// rebuild.
        /// </summary>
        internal async Task PostProcess(ResumeContentItem contentItem)
        {
            object item = contentItem.Item;

            if (item is Education education)
            {
                await ResumeService2.DeleteEducationAsync(education);
            }
            else
            {
                if (item is Experience experience)
                {
                    await ResumeService2.DeleteExperienceAsync(experience);
                }
                else
                {
                    if (item is Section section)
                    {
                        await ResumeService2.DeleteSectionAsync(section);
                    }
                    else
                    {
                        // An item of any other type deletes nothing, but the list is still
                        // rebuilt.
                        if (item is Letter letter)
                        {
                            await ResumeService2.DeleteLetterAsync(letter);
                        }
                    }
                }
            }

            BuildContentItems();
        }
    }
}
