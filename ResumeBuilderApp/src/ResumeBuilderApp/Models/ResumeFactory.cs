/*
 * Builds in-memory sample data: a default resume with five sections and preset formatting, and two
 * lists of example key/value entries parsed from embedded JSON. The resume starts with an empty
 * PublicId, so IsNew reports true until a PublicId is assigned. Its sections carry SortOrder 0 to
 * 4 in display order, with contact first and the extra text section last. Every call creates fresh
 * objects and new Uuids, so no two default resumes share identity.
 */
namespace ResumeBuilderApp.Models
{
    using System;
    using System.Collections.Generic;

    using Newtonsoft.Json;

    internal static class ResumeFactory
    {
        public static Resume BuildDefaultResume()
        {
            var résumé = new Resume
            {
                Uuid = Guid.NewGuid(),
                PublicId = "",
                DateCreated = DateTime.UtcNow,
                DateUpdated = DateTime.UtcNow,
                Name = "Sample Resume"
            };

            // The contact section starts with empty first and last names for the user to fill in.
            var contactSection = new ContactSection
            {
                Uuid = Guid.NewGuid(),
                Resume = résumé,
                Heading = "Basic Contact",
                Name = "Basic Contact",
                Firstname = "",
                Lastname = "",
                SortOrder = 0
            };

            var textSection = new TextSection
            {
                Uuid = Guid.NewGuid(),
                Resume = résumé,
                Heading = "Summary",
                Name = "Summary",
                SortOrder = 1
            };

            var experienceSection = new ExperienceSection
            {
                Uuid = Guid.NewGuid(),
                Resume = résumé,
                Heading = "Experience",
                Name = "Experience",
                SortOrder = 2
            };

            var educationSection = new EducationSection
            {
                Uuid = Guid.NewGuid(),
                Resume = résumé,
                Heading = "Education",
                Name = "Education",
                SortOrder = 3
            };

            var moreSection = new TextSection
            {
                Uuid = Guid.NewGuid(),
                Resume = résumé,
                Heading = "More Section",
                Name = "More Section",
                SortOrder = 4
            };

            // Both text sections go into TextSections, and their SortOrder values, not list
            // positions, place Summary second and More Section last when Sections merges the
            // lists.
            résumé.ContactSections.Add(contactSection);
            résumé.TextSections.Add(textSection);
            résumé.ExperienceSections.Add(experienceSection);
            résumé.EducationSections.Add(educationSection);
            résumé.TextSections.Add(moreSection);

            // Assigning Format goes through its setter, which passes the four values to
            // UpdateFormat instead of storing this object.
            résumé.Format = new ResumeFormat
            {
                Template = "Chuck",
                FontFace = "Open Sans",
                FontSize = "10.5",
                PageMargin = "41"
            };

            return résumé;
        }

        public static IList<KeyValuePair<string, string>> LoadPrimaryEntries()
        {
            var context = @"[
    {
        ""Key"": ""Website"",
        ""Value"": ""https://example.com""
    },
    {
        ""Key"": ""Date of birth"",
        ""Value"": ""2020-05-01""
    }
]";

            // Each JSON object's Key and Value map onto KeyValuePair members, and every call
            // returns a new list.
            return JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(context);
        }

        public static IList<KeyValuePair<string, string>> LoadSecondaryEntries()
        {
            var value = @"[
    {
        ""Key"": ""Award"",
        ""Value"": ""Example Award""
    },
    {
        ""Key"": ""Article"",
        ""Value"": ""How to Get a Rabbit Licence""
    },
    {
        ""Key"": ""Course"",
        ""Value"": ""Example Course""
    }
]";

            // Three entries, parsed the same way as LoadPrimaryEntries.
            return JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(value);
        }
    }
}
