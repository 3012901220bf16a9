/*
 * Turns a résumé's visible sections into a progress percentage. Each contact, experience,
 * education or text section counts as one required item, and counts as filled when its own test
 * passes. Fewer than five sections are scored at 20 points each; from five sections on, the result
 * is the filled share of 100.
 */
using System.Linq;
using SQLite;
using SQLiteNetExtensions.Attributes;
using Xamarin.Forms;
using Newtonsoft.Json;
using JsonSubTypes;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        public int GetProgress()
        {
            int mandatoryProperties = 0;

            int filledProperties = 0;

            foreach (var section in Sections)
            {
                if (section is ContactSection contact)
                {
                    mandatoryProperties++;
                    // Any one of email, phone or the first address line fills a contact. Names
                    // don't count here, unlike in CalculateCompleteness.
                    if (!string.IsNullOrWhiteSpace(contact.Email)
                        || !string.IsNullOrWhiteSpace(contact.Phone)
                        || !string.IsNullOrWhiteSpace(contact.AddressLine1))
                    {
                        filledProperties++;
                    }
                }
                if (section is ExperienceSection experience)
                {
                    mandatoryProperties++;
                    // A null Experiences list counts as not filled; otherwise one entry passing
                    // the cached predicate is enough.
                    if (experience.Experiences != null && experience.Experiences.Any(PredicateCache.Instance.HasLongDescriptionCheck))
                    {
                        filledProperties++;
                    }
                }
                if (section is EducationSection education)
                {
                    mandatoryProperties++;
                    if (education.Educations != null && education.Educations.Any(PredicateCache.Instance.HasLongSchool))
                    {
                        filledProperties++;
                    }
                }
                if (section is TextSection text)
                {
                    mandatoryProperties++;
                    // Null text counts as length 0; the text needs more than 20 characters.
                    if ((text.Text?.Length ?? 0) > 20)
                    {
                        filledProperties++;
                    }
                }
            }

            // With no visible sections the result is 0, which also avoids dividing by zero.
            if (mandatoryProperties == 0)
            {
                return 0;
            }

            // Below 5 sections, 3 of 4 filled gives 60 instead of 75, and the highest possible
            // result is 80.
            if (mandatoryProperties < 5)
            {
                return filledProperties * 20;
            }
            else
            {
                // Integer division rounds down: 4 of 6 filled gives 400 / 6 = 66.
                return (filledProperties * 100) / mandatoryProperties;
            }
        }
    }
}
