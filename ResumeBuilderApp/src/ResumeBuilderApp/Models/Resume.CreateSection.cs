/*
 * Creates a section of the requested kind, links it to this resume by object and Uuid, gives it a
 * new Guid, adds it and re-sorts the sections, then returns the resume so calls can chain.
 */
using System;
using SQLite;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        public Resume CreateSection(SectionType type, string name)
        {
            Section section;
            // Any type other than the four listed falls back to a TextSection stored as Text, so
            // the section's Type can differ from the one requested.
            switch (type)
            {
                case SectionType.Contact:
                    section = new ContactSection { Type = SectionType.Contact };
                    break;
                case SectionType.Education:
                    section = new EducationSection { Type = SectionType.Education };
                    break;
                case SectionType.Experience:
                    section = new ExperienceSection { Type = SectionType.Experience };
                    break;
                case SectionType.Text:
                    section = new TextSection { Type = SectionType.Text };
                    break;
                default:
                    section = new TextSection { Type = SectionType.Text };
                    break;
            }

            section.Resume = this;
            section.Name = name;
            section.ResumeUuid = this.Uuid;
            section.Uuid = Guid.NewGuid();
            section.SortOrder = 999;

            AddSection(section);
            SortSections();
            // Heading takes the same name as Name, but only after AddSection and SortSections have
            // run.
            section.Heading = name;
            return this;
        }
    }
}
