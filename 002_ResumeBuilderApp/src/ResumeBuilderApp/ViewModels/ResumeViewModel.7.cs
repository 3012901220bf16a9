using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        public async void MoveItemDown(ResumeContentItem contentItem)
        {
            var item = contentItem.Item;

            if (item is Education education)
            {
                await SecondaryService.SortEducations(education, 1);
            }
            else if (item is Experience experience)
            {
                await SecondaryService.MoveExperienceAsync(experience, 1);
            }
            else if (item is Section section)
            {
                await SecondaryService.MoveSectionAsync(section, 1);
            }
            else if (item is Letter letter)
            {
                await SecondaryService.MoveLetterAsync(letter, 1);
            }

            BuildContentItems();
        }
    }
}
