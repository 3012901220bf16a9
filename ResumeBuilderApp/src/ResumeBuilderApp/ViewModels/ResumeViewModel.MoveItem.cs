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
                await ResumeService2.SortEducations(education, step);
            }
            else if (item is Experience experience)
            {
                await ResumeService2.MoveExperienceAsync(experience, step);
            }
            else if (item is Section section)
            {
                await ResumeService2.MoveSectionAsync(section, step);
            }
            else if (item is Letter letter)
            {
                await ResumeService2.MoveLetterAsync(letter, step);
            }

            BuildContentItems();
        }
    }
}
