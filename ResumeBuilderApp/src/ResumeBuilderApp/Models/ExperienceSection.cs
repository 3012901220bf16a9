/*
 * Holds a resume section's experience entries and supports deep copying and merging them from
 * another section. Clone copies the base fields, then clones each entry and links it to the new
 * section. Update refreshes the base fields, then syncs the entries by Uuid: it drops missing
 * ones, updates matching ones and adds clones of new ones.
 */
using System.Collections.Generic;
using System.Linq;
using SQLiteNetExtensions.Attributes;

namespace ResumeBuilderApp.Models
{
    public class ExperienceSection : Section
    {
        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public List<Experience> Experiences { get; set; } = new List<Experience>();

        public ExperienceSection()
        {
            Type = SectionType.Experience;
        }

        internal override Section Clone(bool newUuid)
        {
            var copy = new ExperienceSection();
            Clone(copy, newUuid);
            foreach (var experience in Experiences)
            {
                var item = experience.Clone(newUuid);
                item.ExperienceSection = copy;
                // The child's key follows whatever Uuid the base Clone call gave the copy.
                item.SectionUuid = copy.Uuid;
                copy.Experiences.Add(item);
            }

            return copy;
        }

        internal override void Update(Section a)
        {
            UpdateBase(a);

            // For any other section type, only the base fields change and the entries stay as they
            // are.
            if(!(a is ExperienceSection b))
                return;

            // Remove the ones we do not have.
            foreach (Experience experience in Experiences.ToList())
            {
                // The loop runs over a ToList snapshot, so Remove is allowed inside it. An entry
                // is kept only if b has one with the same Uuid.
                if(b.Experiences.All((e => e.Uuid != experience.Uuid)))
                {
                    Experiences.Remove(experience);
                }
            }

            foreach (Experience experience in b.Experiences)
            {
                if(Experiences.Any((e => e.Uuid == experience.Uuid)))
                {
                    Experiences.First((e => e.Uuid == experience.Uuid)).Update(experience);
                }
                else
                {
                    // Unmatched entries are cloned with newUuid false and linked to this section.
                    Experience copy = experience.Clone(false);    
                    copy.ExperienceSection = this;
                    Experiences.Add(copy);
                }
            }
        }
    }
}
