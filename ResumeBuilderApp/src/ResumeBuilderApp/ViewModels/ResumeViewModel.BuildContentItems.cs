/*
 * Rebuilds the résumé screen's list from App.CurrentResume. The list holds a leading entry, each
 * section followed by its sorted experiences or educations, an "AddResume" marker, then the sorted
 * letters. The new list is built separately and then copied into ContentItems slot by slot,
 * trimming or appending at the end. The bound collection therefore gets replace, remove and add
 * changes instead of a clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{

    public partial class ResumeViewModel : BaseViewModel
    {
        internal void BuildContentItems()
        {
            // Resume is taken from the shared current résumé on every build, so changes made
            // elsewhere show up here.
            Resume = App.CurrentResume;
            List<ResumeContentItem> newItems = new List<ResumeContentItem>();
#nullable enable
            ExperienceSection? mainExpSection = null;
#nullable disable

            // This string-table entry comes first even when Resume is null.
            newItems.Add(new ResumeContentItem() { Item = StringResources.GetString(7567) });
            if (Resume != null)
            {
                PageTitle = Resume.Name;
            }
            if (Resume?.Sections != null)
            {
                for (int i = 0; i < Resume.Sections.Count; i++)
                {
                    var section = Resume.Sections[i];
                    // IsFirst and IsLast count among sections only. With three sections the flags
                    // are (true, false), (false, false), (false, true), and a lone section gets
                    // both true.
                    newItems.Add(new ResumeContentItem() { Item = section, IsFirst = i == 0, IsLast = i == Resume.Sections.Count - 1 });

                    // Set the main experience section if this section is ExperienceSection
                    if (section is ExperienceSection expSection)
                    {
                        // Each experience section overwrites this variable, so it ends up holding
                        // the last one.
                        mainExpSection = expSection;
                        if (mainExpSection.Experiences != null)
                        {
                            // Child items sort by SortOrder, and their first/last flags count
                            // within their own section, not across the whole list.
                            var sortedExps = mainExpSection.Experiences.OrderBy(i => i.SortOrder).ToList();
                            for (int j = 0; j < sortedExps.Count; j++)
                            {
                                newItems.Add(new ResumeContentItem() { Item = sortedExps[j], IsFirst = j == 0, IsLast = j == sortedExps.Count - 1 });
                            }
                        }
                    }
                    else if (section is EducationSection eduSection)
                    {
                        if (eduSection.Educations != null)
                        {
                            var sortedEdus = eduSection.Educations.OrderBy(i => i.SortOrder).ToList();
                            for (int j = 0; j < sortedEdus.Count; j++)
                            {
                                newItems.Add(new ResumeContentItem() { Item = sortedEdus[j], IsFirst = j == 0, IsLast = j == sortedEdus.Count - 1 });
                            }
                        }
                    }
                }
            }
            // The "AddResume" marker sits between sections and letters, and is added even when
            // there are no sections.
            newItems.Add(new ResumeContentItem() { Item = "AddResume" });

            if (Resume?.Letters != null)
            {
                var sortedLetters = Resume.Letters.OrderBy(i => i.SortOrder).ToList();
                for (int i = 0; i < sortedLetters.Count; i++)
                {
                    newItems.Add(new ResumeContentItem() { Item = sortedLetters[i], IsFirst = i == 0, IsLast = i == sortedLetters.Count - 1 });
                }
            }

            // For example, with 10 old items and 7 new, slots 0–6 are replaced and then 9, 8 and 7
            // are removed. With 5 old and 8 new, slots 0–4 are replaced and 3 are appended.
            if (newItems.Count < ContentItems.Count)
            {
                for (int i = 0; i < newItems.Count; i++)
                {
                    ContentItems[i] = newItems[i];
                }

                // Removing from the back keeps the indices of the items still to be removed valid.
                for (int i = ContentItems.Count - 1; i >= newItems.Count; i--)
                {
                    ContentItems.RemoveAt(i);
                }
            }
            else
            {
                for (int i = 0; i < ContentItems.Count; i++)
                {
                    ContentItems[i] = newItems[i];
                }
                for (int i = ContentItems.Count; i < newItems.Count; i++)
                {
                    ContentItems.Add(newItems[i]);
                }
            }
        }
    }

}
