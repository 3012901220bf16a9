/*
 * Removes the section with the given id from each of the four typed section lists and returns this
 * résumé, so calls can chain. Each list is searched on its own, so a matching Uuid is removed at
 * most once per list. An unknown id changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JsonSubTypes;
using Newtonsoft.Json;
using HtmlAgilityPack;
using SQLite;
using SQLiteNetExtensionsAsync.Extensions;
namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        public Resume DeleteSection(Guid sectionId)
        {
            foreach (var section in ContactSections)
            {
                if (section.Uuid == sectionId)
                {
                    ContactSections.Remove(section);
                    // Leaving the loop right after Remove matters: moving on with an enumerator
                    // over a changed List throws InvalidOperationException.
                    break;
                }
            }

            foreach (var section in TextSections)
            {
                if (section.Uuid == sectionId)
                {
                    TextSections.Remove(section);
                    break;
                }
            }

            foreach (var section in EducationSections)
            {
                if (section.Uuid == sectionId)
                {
                    EducationSections.Remove(section);
                    break;
                }
            }

            foreach (var section in ExperienceSections)
            {
                if (section.Uuid == sectionId)
                {
                    ExperienceSections.Remove(section);
                    break;
                }
            }

            return this;
        }
    }
}
