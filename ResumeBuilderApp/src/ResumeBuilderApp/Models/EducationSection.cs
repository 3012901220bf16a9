/*
 * Holds a resume section's education entries, stored through SQLite-Net Extensions as a
 * one-to-many relation with all operations cascading. Clone deep-copies each entry and attaches it
 * to the new section. Update merges another section's entries into this one, matched by Uuid.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SQLiteNetExtensions.Attributes;
using System.Linq;

namespace ResumeBuilderApp.Models
{
    public class EducationSection : Section
    {
        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public List<Education> Educations
        {
            get => _educations;
            set => _educations = value;
        }

        private List<Education> _educations = new List<Education>();
        public EducationSection()
        {
            Type = SectionType.Education;
        }

        internal override Section Clone(bool newUuid)
        {
            var copy = new EducationSection();
            Clone(copy, newUuid);
            foreach (var education in Educations)
            {
                var item = education.Clone(newUuid);
                item.EducationSection = copy;
                item.SectionUuid = copy.Uuid;
                copy.Educations.Add(item);
            }

            return copy;
        }

        internal override void Update(Section section)
        {
            UpdateBase(section);
            // Base fields are updated even when source is not an EducationSection; only the entry
            // merge is skipped.
            if (!(section is EducationSection source))
                return;

            // Iterating a ToList snapshot lets entries be removed from Educations during the loop.
            foreach (var item in Educations.ToList())
            {
                if (source.Educations.All(p => p.Uuid != item.Uuid))
                    Educations.Remove(item);
            }

            foreach (var item in source.Educations)
            {
                // Entries with a matching Uuid update in place; others are added as copies keeping
                // their Uuid.
                if (Educations.Any(s => s.Uuid == item.Uuid))
                {
                    Educations.First(s => s.Uuid == item.Uuid).Update(item);
                    continue;
                }

                var exp = item.Clone(false);
                exp.EducationSection = this;
                Educations.Add(exp);
            }
        }
    }
}
