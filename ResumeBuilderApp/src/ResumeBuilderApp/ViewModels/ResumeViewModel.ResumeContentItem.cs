/*
 * Gives a resume content entry a display heading, read from whichever field fits the runtime type
 * of the wrapped Item.
 */
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        public partial class ResumeContentItem
        {
            public string Heading
            {
                get
                {
                    // Each pattern test also casts Item, so the matching branch reads that model's
                    // own field directly.
                    if (Item is Education education)
                    {
                        return education.School;
                    }
                    else if (Item is Experience experience)
                    {
                        return experience.Company;
                    }
                    else if (Item is Models.Section section)
                    {
                        return section.Heading;
                    }
                    else if (Item is Models.Letter letter)
                    {
                        return letter.Name;
                    }
                    else
                    {
                        // A null Item or any other type yields a null heading, so callers
                        // displaying it must handle null.
                        return null;
                    }
                }
            }
        }
    }
}
