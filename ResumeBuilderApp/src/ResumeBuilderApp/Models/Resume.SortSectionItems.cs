/*
 * Reorders the items of one resume section by giving each experience or education item a one-based
 * SortOrder taken from its position in the caller's id list. Every section is scanned, and
 * sections whose id differs are skipped.
 */
using System;
using System.Collections.Generic;
using ResumeBuilderApp.Models;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace ResumeBuilderApp.Models
{
    public partial class Resume 
    {

        // Finds the section with the given id and updates the sort order of its items based on the itemIdList order just provided.
        public void SortSectionItems(Guid sectionId, IList<Guid> itemIdList)
        {
            foreach (Section ss in Sections)
            {
                // There is no break after a match, so every section carrying this id is reordered.
                if (ss.Uuid != sectionId)
                {
                    continue;
                }
                // A section with a null item list is left untouched.
                if (ss is ExperienceSection experienceSection && experienceSection.Experiences != null)
                {
                    foreach (Experience experience in experienceSection.Experiences)
                    {
                        // Items missing from the list get 999, which sorts them after the listed
                        // ones.
                        if (itemIdList.IndexOf(experience.Uuid) < 0)
                        {
                            experience.SortOrder = 999;
                        }
                        else
                        {
                            // For a list [B, A], B gets 1 and A gets 2.
                            experience.SortOrder = itemIdList.IndexOf(experience.Uuid) + 1;
                        }
                    }
                }
                if (ss is EducationSection educationSection && educationSection.Educations != null)
                {
                    foreach (Education education in educationSection.Educations)
                    {
                        if (itemIdList.IndexOf(education.Uuid) < 0)
                        {
                            education.SortOrder = 999;
                        }
                        else
                        {
                            education.SortOrder = itemIdList.IndexOf(education.Uuid) + 1;
                        }
                    }
                }
            }
        }
    }
}
