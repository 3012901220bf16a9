/*
 * Saves an edited résumé entry through the ResumeService2 insert-or-update call that matches its
 * runtime type, then rebuilds the content list.
 */
using ResumeBuilderApp.Models;
using System;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        public async void Edit(ResumeContentItem contentItem)
        {
            var item = contentItem.Item;
            // The checks run in order. An item of none of the four types saves nothing, but the
            // list is still rebuilt.
            if (item is Education)
            {
                await ResumeService2.InsertUpdateEducation(item as Education, 999);//update
            }
            else if (item is Experience)
            {
                await ResumeService2.InsertUpdateExperience(item as Experience, 999);//update
            }
            else if (item is Section)
            {
                await ResumeService2.InsertUpdateSection(item as Section, 999);//update
            }
            else if (item is Letter)
            {
                await ResumeService2.InsertUpdateLetter(item as Letter, 999);//update
            }
            BuildContentItems();
        }
    }
}
