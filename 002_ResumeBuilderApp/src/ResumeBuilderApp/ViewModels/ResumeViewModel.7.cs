using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        public void MoveItemDown(ResumeContentItem contentItem)
        {
            MoveItem(contentItem, 1);
        }

        /// <summary>
        /// Moves the entry by step places among its siblings: negative up, positive down; the move
        /// stops at either end of the list.
        /// </summary>
        async void MoveItem(ResumeContentItem contentItem, int step)
        {
            var item = contentItem.Item;

            if (item is Education education)
            {
                await SecondaryService.SortEducations(education, step);
            }
            else if (item is Experience experience)
            {
                await SecondaryService.MoveExperienceAsync(experience, step);
            }
            else if (item is Section section)
            {
                await SecondaryService.MoveSectionAsync(section, step);
            }
            else if (item is Letter letter)
            {
                await SecondaryService.MoveLetterAsync(letter, step);
            }

            BuildContentItems();
        }
    }
}
