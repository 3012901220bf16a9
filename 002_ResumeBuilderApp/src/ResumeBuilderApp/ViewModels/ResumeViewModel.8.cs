using ResumeBuilderApp.Models;
using System;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        public async void Edit(ResumeContentItem contentItem)
        {
            var item = contentItem.Item;
            if (item is Education)
            {
                await SecondaryService.InsertUpdateEducation(item as Education, 999);//update
            }
            else if (item is Experience)
            {
                await SecondaryService.InsertUpdateExperience(item as Experience, 999);//update
            }
            else if (item is Section)
            {
                await SecondaryService.InsertUpdateSection(item as Section, 999);//update
            }
            else if (item is Letter)
            {
                await SecondaryService.InsertUpdateLetter(item as Letter, 999);//update
            }
            BuildContentItems();
        }
    }
}
