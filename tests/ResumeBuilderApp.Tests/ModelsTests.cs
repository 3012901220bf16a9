/*
 * xUnit tests of the résumé model: each builds its own Resume, from
 * ResumeFactory.BuildDefaultResume or empty, changes it only through the model's methods and
 * GuidListOrdering, and checks the resulting order, SortOrder values, identifiers and parent
 * links. The last test round-trips a Section list through Newtonsoft.Json. The tests share no
 * state, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;
using Xunit;

namespace ResumeBuilderApp.Tests
{
    public class ModelsTests
    {
        /// <summary>
        /// Fixes the default layout: five sections in this order, two of them Text, each linked
        /// back to the résumé, the Chuck template, the margin as the text "41" and no letters.
        /// </summary>
        [Fact]
        public void DefaultResumeHasItsSectionsAndTemplate()
        {
            var resume = ResumeFactory.BuildDefaultResume();

            Assert.Equal(new[] { SectionType.Contact, SectionType.Text, SectionType.Experience, SectionType.Education, SectionType.Text },
                resume.Sections.Select(s => s.Type));
            Assert.Equal(new[] { "Basic Contact", "Summary", "Experience", "Education", "More Section" },
                resume.Sections.Select(s => s.Heading));
            Assert.All(resume.Sections, s => Assert.Same(resume, s.Resume));
            Assert.Equal("Chuck", resume.Format.Template);
            Assert.Equal("41", resume.PageMargin);
            Assert.Empty(resume.Letters);
        }

        [Fact]
        public void SectionsAreAddedRemovedAndMoved()
        {
            var resume = new Resume();
            var contact = new ContactSection { Uuid = Guid.NewGuid() };
            var text = new TextSection { Uuid = Guid.NewGuid() };
            var education = new EducationSection { Uuid = Guid.NewGuid() };
            resume.AddSection(contact);
            resume.AddSection(text);
            resume.AddSection(education);
            Assert.Same(text, Assert.Single(resume.TextSections));
            Assert.Same(education, resume.GetSection(education.Uuid));

            // Worked example: the sections are contact, text, education; the list names education
            // then contact, so those come first in that order, and text, left out, goes last with
            // SortOrder 999.
            resume.SortSections(new List<Guid> { education.Uuid, contact.Uuid });
            Assert.Equal(new Section[] { education, contact, text }, resume.Sections);
            Assert.Equal(999, text.SortOrder);

            // The order becomes text, education, contact; after the chained calls (SortSections
            // returns the résumé) the sort orders are expected to read 1, 2, 3 in list order.
            var order = resume.Sections.Select(s => s.Uuid).ToList();
            GuidListOrdering.MoveToIndex(text.Uuid, order, 0);
            resume.SortSections(order).SortSections();
            Assert.Equal(new Section[] { text, education, contact }, resume.Sections);
            Assert.Equal(new[] { 1, 2, 3 }, resume.Sections.Select(s => s.SortOrder));

            // Deleting by Uuid must drop the section both from Sections and from the typed
            // EducationSections list.
            resume.DeleteSection(education.Uuid);
            Assert.Equal(new Section[] { text, contact }, resume.Sections);
            Assert.Empty(resume.EducationSections);
        }

        [Fact]
        public void EntriesAreAddedRemovedAndMoved()
        {
            var resume = ResumeFactory.BuildDefaultResume();
            var experienceSection = resume.ExperienceSections[0];
            var educationSection = resume.EducationSections[0];
            resume.AddExperience(experienceSection.Uuid, new Experience { Company = "A" });
            resume.AddExperience(experienceSection.Uuid, new Experience { Company = "B" });
            resume.AddExperience(experienceSection.Uuid, new Experience { Company = "C" });
            resume.AddEducation(educationSection.Uuid, new Education { School = "S" });

            // AddEducation is expected to set both the owning section's Uuid and the
            // back-reference to the section object.
            var school = Assert.Single(educationSection.Educations);
            Assert.Equal("S", school.School);
            Assert.Equal(educationSection.Uuid, school.SectionUuid);
            Assert.Same(educationSection, school.EducationSection);

            // ids is moved in place: [A, B, C], then C up one gives [A, C, B], then A (still
            // ids[0]) down two gives [C, B, A]; only SortOrder is checked, so the order of the
            // Experiences list itself is not relied on.
            var ids = experienceSection.Experiences.Select(e => e.Uuid).ToList();
            GuidListOrdering.Move(ids[2], ids, -1);
            GuidListOrdering.Move(ids[0], ids, 2);
            resume.SortSectionItems(experienceSection.Uuid, ids);
            Assert.Equal(new[] { "C", "B", "A" }, experienceSection.Experiences.OrderBy(e => e.SortOrder).Select(e => e.Company));

            // After the moves ids[1] is B, so A and C remain; they are compared sorted by name.
            resume.DeleteExperience(experienceSection.Uuid, ids[1]);
            resume.DeleteEducation(educationSection.Uuid, school.Uuid);
            Assert.Equal(new[] { "A", "C" }, experienceSection.Experiences.Select(e => e.Company).OrderBy(c => c));
            Assert.Empty(educationSection.Educations);
        }

        [Fact]
        public void LettersAreCreatedRenamedSortedAndDeleted()
        {
            var resume = ResumeFactory.BuildDefaultResume();
            // CreateLetter returns the résumé, so the calls chain.
            resume.CreateLetter(LetterType.CoverLetter, "Cover").CreateLetter(LetterType.FollowUpLetter, "Follow up");
            var cover = resume.Letters[0];
            var followUp = resume.Letters[1];
            Assert.Equal(resume.Uuid, cover.ResumeUuid);
            Assert.Equal(LetterStatus.Active, followUp.Status);
            Assert.NotEqual(cover.Uuid, followUp.Uuid);

            resume.RenameLetter(followUp.Uuid, "Thanks");
            resume.UpdateLetter(cover.Uuid, "Dear", "Plain");
            resume.SortLetters(new List<Guid> { followUp.Uuid, cover.Uuid });
            Assert.Equal("Thanks", resume.GetLetter(followUp.Uuid).Name);
            Assert.Equal("Dear", cover.Body);
            // The expected [2, 1] is in list order: cover, second in the sort list, gets 2 and the
            // follow-up gets 1, so the Letters list is expected to keep its creation order.
            Assert.Equal(new[] { 2, 1 }, resume.Letters.Select(l => l.SortOrder));

            resume.DeleteLetter(cover.Uuid);
            Assert.Same(followUp, Assert.Single(resume.Letters));

            // An update with a letter list reaches a résumé whose own list is null.
            var bare = ResumeFactory.BuildDefaultResume();
            bare.Letters = null;
            // The source résumé's letter list is empty, so the result is an empty list, not null.
            bare.Update(ResumeFactory.BuildDefaultResume());
            Assert.Empty(bare.Letters);
        }

        [Fact]
        public void CloneCopiesTheWholeTree()
        {
            var resume = ResumeFactory.BuildDefaultResume();
            resume.AddEducation(resume.EducationSections[0].Uuid, new Education { School = "S" });
            resume.AddExperience(resume.ExperienceSections[0].Uuid, new Experience { Company = "C" });
            resume.CreateLetter(LetterType.CoverLetter, "Cover");

            // A deep clone must give new Uuids to the résumé, its sections and their entries,
            // while headings, entry data and the template are copied and every parent link points
            // into the copy.
            var copy = resume.Clone(true);

            Assert.NotEqual(resume.Uuid, copy.Uuid);
            Assert.Equal(resume.Sections.Select(s => s.Heading), copy.Sections.Select(s => s.Heading));
            Assert.Empty(copy.Sections.Select(s => s.Uuid).Intersect(resume.Sections.Select(s => s.Uuid)));
            Assert.All(copy.Sections, s => Assert.Equal(copy.Uuid, s.ResumeUuid));
            var education = Assert.Single(copy.EducationSections[0].Educations);
            Assert.Equal("S", education.School);
            Assert.Same(copy.EducationSections[0], education.EducationSection);
            Assert.NotEqual(resume.EducationSections[0].Educations[0].Uuid, education.Uuid);
            Assert.Equal("C", copy.ExperienceSections[0].Experiences[0].Company);
            Assert.Equal(copy.ExperienceSections[0].Uuid, copy.ExperienceSections[0].Experiences[0].SectionUuid);
            Assert.Same(copy, copy.Letters[0].Resume);
            Assert.Equal("Chuck", copy.Format.Template);

            // Clone(false) is expected to keep the section Uuids unchanged.
            Assert.Equal(resume.Sections.Select(s => s.Uuid), resume.Clone(false).Sections.Select(s => s.Uuid));
        }

        [Fact]
        public void SectionListKeepsItsSubtypesThroughJson()
        {
            var sections = ResumeFactory.BuildDefaultResume().Sections;
            ((ContactSection)sections[0]).Firstname = "Ann";
            ((TextSection)sections[1]).Text = "Summary text";

            // No serializer settings are passed, so the subtypes must survive with the defaults in
            // effect; the Type value is expected to be written as its name, not a number.
            var json = JsonConvert.SerializeObject(sections);
            var read = JsonConvert.DeserializeObject<List<Section>>(json);

            Assert.Equal(sections.Select(s => s.GetType()), read.Select(s => s.GetType()));
            Assert.Equal("Ann", ((ContactSection)read[0]).Firstname);
            Assert.Equal("Summary text", ((TextSection)read[1]).Text);
            Assert.Contains("\"Type\":\"Experience\"", json);
        }
    }
}
