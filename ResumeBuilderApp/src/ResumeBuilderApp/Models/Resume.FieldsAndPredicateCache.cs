/*
 * Holds a resume's section lists, one per section kind, plus a single shared helper whose methods
 * give a sort key for sections and length tests on experience and education entries. The static
 * delegate fields match those methods' signatures.
 */
using System;
using System.Collections.Generic;


namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        /// <summary>
        /// Each list starts empty rather than null, so enumerating it never meets null.
        /// </summary>
        private List<ContactSection> contactSections = new List<ContactSection>();
        private List<TextSection> textSections = new List<TextSection>();
        private List<ExperienceSection> experienceSections = new List<ExperienceSection>();
        private List<EducationSection> educationSections = new List<EducationSection>();
        private List<Letter> letters = new List<Letter>();

        [Serializable]
        private sealed partial class PredicateCache
        {
            public static Func<Section, int> SortOrderSelector;
            public static Func<Experience, bool> ExperienceWithLongDescription;
            public static Func<Education, bool> EducationWithLongSchool;
            public static Func<Experience, bool> ExperienceDescriptionCheck;
            public static Func<Education, bool> EducationSchoolCheck;
            /// <summary>
            /// One shared instance, whose instance methods fit the delegate fields above.
            /// </summary>
            public static readonly PredicateCache Instance = new PredicateCache();

            internal int GetSortOrder(Section section)
            {
                return section.SortOrder;
            }

            internal bool HasLongDescription(Experience experience)
            {
                // A null description counts as empty and yields false. A 21-character description
                // passes, while one of exactly 20 fails.
                return (experience.Description ?? "").Length > 20;
            }

            internal bool HasLongSchool(Education education)
            {
                // Null is handled the same way. A 5-character school name fails and a 6-character
                // one passes.
                return (education.School ?? "").Length > 5;
            }

            internal bool HasLongDescriptionCheck(Experience experience)
            {
                // This is the same test and threshold as HasLongDescription.
                return (experience.Description ?? "").Length > 20;
            }
        }
    }
}
