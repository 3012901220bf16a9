/*
 * Keeps a résumé's sections in fourteen typed lists, one per ItemType, and exposes them as one
 * merged view. AllSections joins the lists, sorts them by Info.SortValue and sets each section's
 * Parent to this résumé; Sections narrows that to the visible ones. AddSection and RemoveSection
 * pick the list by the section's ItemType. Every list and computed property carries [Ignore], so
 * SQLite stores none of them as columns.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        [Ignore]
        public ResumeContact ContactCard
        {
            get
            {
                // Returns the first Card contact. When none exists it returns a new empty one that
                // is not added to Contact. Parent is set again on every read.
                var result = Contact.FirstOrDefault(sec => sec.ItemType == ItemType.Card) ?? new ResumeContact();

                result.Parent = this;

                return result;
            }
        }

        [Ignore]
        public string WordContent
        {
            get
            {
                // Built on every read by asposeService, so each access renders the résumé again.
                return asposeService.resumeContent(this);
            }
        }

        [Ignore]
        public string OnlineContent
        {
            get
            {
                // OnlineContent and PdfContent call the same method on htmlService and differ only
                // in the second argument, false here and true for PdfContent.
                return htmlService.resumeContent(this, false);
            }
        }

        [Ignore]
        public string PdfContent
        {
            get
            {
                return htmlService.resumeContent(this, true);
            }
        }

        #region Sections

        /// <summary>
        /// Each list starts empty, so AllSections can join all fourteen without null checks. Concat
        /// throws ArgumentNullException if any list is set to null.
        /// </summary>
        [Ignore]
        public List<ResumeContact> Contact { get; set; } = new List<ResumeContact>();

        [Ignore]
        public List<ResumeExperience> Experience { get; set; } = new List<ResumeExperience>();

        [Ignore]
        public List<ResumeProjects> Projects { get; set; } = new List<ResumeProjects>();

        [Ignore]
        public List<ResumeEducation> Education { get; set; } = new List<ResumeEducation>();

        [Ignore]
        public List<ResumeSkills> Skills { get; set; } = new List<ResumeSkills>();

        [Ignore]
        public List<ResumeCourses> Courses { get; set; } = new List<ResumeCourses>();

        [Ignore]
        public List<ResumeCertification> Certification { get; set; } = new List<ResumeCertification>();

        [Ignore]
        public List<ResumeActivities> Activities { get; set; } = new List<ResumeActivities>();

        [Ignore]
        public List<ResumeAchievements> Achievements { get; set; } = new List<ResumeAchievements>();

        [Ignore]
        public List<ResumeAwards> Awards { get; set; } = new List<ResumeAwards>();

        [Ignore]
        public List<ResumeVolunteering> Volunteering { get; set; } = new List<ResumeVolunteering>();

        [Ignore]
        public List<ResumeReferences> References { get; set; } = new List<ResumeReferences>();

        [Ignore]
        public List<ResumeLanguages> Languages { get; set; } = new List<ResumeLanguages>();

        [Ignore]
        public List<ResumeTestscores> Testscores { get; set; } = new List<ResumeTestscores>();

        #endregion

        [Ignore]
        public List<Section> AllSections
        {
            get
            {
                // Builds a new list on every read. LINQ's OrderBy is stable, so sections with
                // equal SortValue keep the joining order: Contact first, Testscores last.
                return new List<Section>()
                    .Concat(Contact)
                    .Concat(Experience)
                    .Concat(Projects)
                    .Concat(Education)
                    .Concat(Skills)
                    .Concat(Courses)
                    .Concat(Certification)
                    .Concat(Activities)
                    .Concat(Achievements)
                    .Concat(Awards)
                    .Concat(Volunteering)
                    .Concat(References)
                    .Concat(Languages)
                    .Concat(Testscores)
                    .OrderBy(sec => sec.Info.SortValue)
                    .Select(sec =>
                    {
                        // Sets Parent on the stored section objects themselves, not on copies,
                        // while ToList runs. MatchingSections reads sec.Parent and relies on this.
                        sec.Parent = this;

                        return sec;
                    }).ToList();
            }
        }

        [Ignore]
        public List<Section> Sections
        {
            get
            {
                // Both flags must be false. Each read sorts and allocates again through
                // AllSections, so keep the result when you need it more than once.
                return AllSections.Where(sec => sec.IsHidden == false && sec.HideCard == false).ToList();
            }
        }

        /// <summary>
        /// Deferred: the filter runs only when enumerated, over the list AllSections built at call
        /// time. Sections sharing the Uuid all come back; no match gives an empty sequence.
        /// </summary>
        public IEnumerable<Section> FindSection(Guid id)
        {
            return AllSections.Where(sec => sec.Uuid == id);
        }

        public void AddSection(Section section)
        {
            // An ItemType without a case is ignored without any error. The cast throws
            // InvalidCastException when the object's class doesn't match its ItemType.
            switch (section.ItemType)
            {
                case ItemType.Contact:

                    Contact.Add((ResumeContact)section);

                    break;

                case ItemType.Experience:

                    Experience.Add((ResumeExperience)section);

                    break;

                case ItemType.Projects:

                    Projects.Add((ResumeProjects)section);

                    break;

                case ItemType.Education:

                    Education.Add((ResumeEducation)section);

                    break;

                case ItemType.Skills:

                    Skills.Add((ResumeSkills)section);

                    break;

                case ItemType.Certification:

                    Certification.Add((ResumeCertification)section);

                    break;

                case ItemType.Courses:

                    Courses.Add((ResumeCourses)section);

                    break;

                case ItemType.Activities:

                    Activities.Add((ResumeActivities)section);

                    break;

                case ItemType.Achievements:

                    Achievements.Add((ResumeAchievements)section);

                    break;

                case ItemType.Testscores:

                    Testscores.Add((ResumeTestscores)section);

                    break;

                case ItemType.Awards:

                    Awards.Add((ResumeAwards)section);

                    break;

                case ItemType.Volunteering:

                    Volunteering.Add((ResumeVolunteering)section);

                    break;

                case ItemType.Languages:

                    Languages.Add((ResumeLanguages)section);

                    break;

                case ItemType.References:

                    References.Add((ResumeReferences)section);

                    break;
            }
        }

        public void RemoveSection(Section section)
        {
            switch (section.ItemType)
            {
                case ItemType.Contact:

                    // Replaces the list with a filtered copy instead of removing in place. Every
                    // entry with that Uuid goes, and any code still holding the old list keeps the
                    // old contents.
                    Contact = Contact.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Experience:

                    Experience = Experience.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Projects:

                    Projects = Projects.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Education:

                    Education = Education.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Skills:

                    Skills = Skills.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Certification:

                    Certification = Certification.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Courses:

                    Courses = Courses.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Activities:

                    Activities = Activities.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Achievements:

                    Achievements = Achievements.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Testscores:

                    Testscores = Testscores.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Awards:

                    Awards = Awards.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Volunteering:

                    Volunteering = Volunteering.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.Languages:

                    Languages = Languages.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;

                case ItemType.References:

                    References = References.Where(sec => sec.Uuid != section.Uuid).ToList();

                    break;
            }
        }

        public IEnumerable<Section> FilterHidden(List<Section> sections)
        {
            // Same filter as Sections, but applied to a list the caller passes in; it runs only
            // when enumerated.
            return sections.Where(sec => sec.IsHidden == false && sec.HideCard == false);
        }

        public IEnumerable<Section> FilterExpired(List<Section> sections)
        {
            // Keeps sections whose IsExpired is false; hidden sections pass this filter.
            return sections.Where(sec => sec.IsExpired == false);
        }

        [Ignore]
        public List<Similar<Section>> MatchingSections
        {
            get
            {
                // Compares the skills with every visible section except the first skill itself. A
                // section passes when its parent differs from the first skill's parent, or when it
                // shares that parent but has a different Uuid. SortTitle is the title passed for
                // matching.
                return Skills.SelectMatchingItems<Section, ResumeSkills>(sections: Sections.Where(sec => 
                sec.Parent.Uuid != Skills.FirstOrDefault().Parent.Uuid || (sec.Parent.Uuid == Skills.FirstOrDefault().Parent.Uuid && sec.Uuid != Skills.FirstOrDefault().Uuid)), title: sec => sec.SortTitle);
            }
        }

        public ResumeEducation GetEducationItem(ResumeEducation school)
        {
            // First looks for an exact School match among the other entries, meaning a different
            // Uuid.
            var edu = Education.FirstOrDefault(sec => sec.School == school.School && sec.Uuid != school.Uuid);

            if (edu != null) return edu;

            // Next tries a close match through Helper.Smiliar with matches 10.
            edu = Education.FirstOrDefault(sec => Helper.Smiliar(sec.School, school.School, matches: 10) && sec.Uuid != school.Uuid);

            // Falls back to the first education, which can be school itself. The result is null
            // only when Education is empty.
            edu = edu ?? Education.FirstOrDefault();

            return edu;
        }

        /// <summary>
        /// A plain list that DeleteLetter edits in place. [Ignore] keeps it out of the résumé's
        /// table.
        /// </summary>
        [Ignore]
        public List<Letter> Letters { get; set; } = new List<Letter>();
    }
}
