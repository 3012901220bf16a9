/*
 * Removes one experience entry from the resume, located by the id of its experience section and
 * the entry's own id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using SQLiteNetExtensions.Attributes;

using JsonSubTypes;
using Newtonsoft.Json;
using System.Xml.Linq;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        /// <summary>
        /// Nothing changes when no section or entry matches either id.
        /// </summary>
        public void DeleteExperience(Guid sectionId, Guid id)
        {
            foreach (Section s in Sections)
            {

                // Sections with another id, or of a type other than ExperienceSection, are
                // skipped.
                if (s.Uuid != sectionId || !(s is ExperienceSection))
                {
                    continue;
                }

                if (((ExperienceSection)s).Experiences.Count <= 0)
                {
                    continue;
                }

                foreach (Experience exper in ((ExperienceSection)s).Experiences)
                {
                    if (exper.Uuid == id)
                    {
                        ((ExperienceSection)s).Experiences.Remove(exper);
                        // Returning right after Remove removes only the first match and stops
                        // enumerating the collection that was just changed.
                        return;
                    }
                }

            }
        }
    }
}
