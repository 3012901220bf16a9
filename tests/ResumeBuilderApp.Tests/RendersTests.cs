/*
 * Checks the rendering layer: the registry that maps each section-renderer type to its output
 * kind, the format names that ResumeSectionRenderer's string, file and PNG entry points accept,
 * and the rules that split a résumé's sections between a side and a main column. Every render call
 * passes null in place of résumé data. The column tests reach the protected pickers through
 * reflection in Column. They build résumés through Add, which sets each SortOrder before the
 * section is added, so a column's order can be checked apart from the order of insertion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using Xunit;

namespace ResumeBuilderApp.Tests
{
    public class RendersTests
    {
        [Fact]
        public void RegistryFindsTheTwelveTemplates()
        {
            // The registry is a static dictionary from renderer type to RenderKind; the test pins
            // its size at twelve entries.
            IDictionary<Type, RenderKind> templates = RendererRegistry.RenderersByType;

            Assert.Equal(12, templates.Count);
            // Every key must be SectionRenderer or a type derived from it, so any registered type
            // can be used where a SectionRenderer is expected.
            Assert.All(templates.Keys, type => Assert.True(typeof(SectionRenderer).IsAssignableFrom(type)));
            Assert.Equal(RenderKind.Word, templates[typeof(ResumeSectionRenderer)]);
            Assert.Equal(RenderKind.Text, templates[typeof(ResumeDocumentRenderer5)]);
        }

        // A résumé-less render reads no hidden string, so it shows how each entry point picks its format.
        [Fact]
        public void FormatNamesTheCallersPassSelectTheFormatWhateverTheirCase()
        {
            var renderer = new ResumeSectionRenderer();
            // A fresh Guid name keeps repeated runs from meeting an old file. The ".pdf" extension
            // does not pick the format; the format argument does.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            try
            {
                Assert.NotNull(renderer.RenderToString(null, null, "html"));
                Assert.NotNull(renderer.RenderToString(null, null, "Text"));
                // The first call must create the file. The second call writes "Pdf" over the same
                // path and must not throw, which shows the format name is matched without regard
                // to case.
                renderer.RenderToFile(null, null, path, "pdf", null);
                Assert.True(File.Exists(path));
                renderer.RenderToFile(null, null, path, "Pdf", null);
            }
            finally
            {
                // Deleting in finally removes the file even when an assertion above fails.
                File.Delete(path);
            }

            // A format name the renderer does not know throws ArgumentException rather than
            // falling back to a default.
            Assert.Throws<ArgumentException>(() => renderer.RenderToString(null, null, "odt"));
        }

        [Fact]
        public void PngPreviewGivesThePageCountAndNoImagePastTheLastPage()
        {
            var renderer = new ResumeSectionRenderer();

            int count;
            // Page index 0 is the first page. The out value gives the page count, and the returned
            // stream must start at position 0 so a caller can read it without rewinding.
            using (Stream first = renderer.RenderToPng(null, null, 0, null, out count))
            {
                Assert.Equal(1, count);
                Assert.Equal(0, first.Position);
            }
            // Valid indexes run from 0 to count - 1. With count = 1, index 1 is past the last page
            // and gives null rather than an exception.
            Assert.Null(renderer.RenderToPng(null, null, count, null, out _));
        }

        [Fact]
        public void AutomaticSectionsGoToTheSideOrMainColumnByKindAndLength()
        {
            var resume = new Resume();
            var contact = Add(resume, new ContactSection(), 0);
            // Text length decides the column: 160 characters goes to the side column and 161 goes
            // to the main one.
            var shortText = Add(resume, new TextSection { Text = new string('a', 160) }, 1);
            var longText = Add(resume, new TextSection { Text = new string('a', 161) }, 2);
            var experience = Add(resume, new ExperienceSection(), 3);
            var shortEducation = Add(resume, new EducationSection(), 4);
            // An education section stays at the side while each description is at most 100
            // characters. The section below holds one 101-character entry, so it goes to the main
            // column even though its other entry is short.
            shortEducation.Educations.Add(new Education { Description = new string('a', 100) });
            var longEducation = Add(resume, new EducationSection(), 5);
            longEducation.Educations.Add(new Education { Description = "short" });
            longEducation.Educations.Add(new Education { Description = new string('a', 101) });

            // A contact section goes to the side column and an experience section to the main one,
            // even with no entries. Each column lists its sections by SortOrder 0 to 5.
            Assert.Equal(new Section[] { contact, shortText, shortEducation }, Column("GetSecondarySections", resume));
            Assert.Equal(new Section[] { longText, experience, longEducation }, Column("GetPrimarySections", resume));
        }

        [Fact]
        public void ChosenColumnOverridesTheAutomaticOneAndColumnsKeepTheSectionOrder()
        {
            var resume = new Resume();
            // Each ColumnTarget here sends the section where its kind or length alone would not: a
            // 500-character text goes to the side. The SortOrders 2, 3, 0 and 1 are given out of
            // insertion order, and the expected columns follow SortOrder.
            var experienceToSide = Add(resume, new ExperienceSection { ColumnTarget = ColumnTarget.Side }, 2);
            var contactToMain = Add(resume, new ContactSection { ColumnTarget = ColumnTarget.Main }, 3);
            var textToMain = Add(resume, new TextSection { Text = "short", ColumnTarget = ColumnTarget.Main }, 0);
            var longTextToSide = Add(resume, new TextSection { Text = new string('a', 500), ColumnTarget = ColumnTarget.Side }, 1);

            Assert.Equal(new Section[] { longTextToSide, experienceToSide }, Column("GetSecondarySections", resume));
            Assert.Equal(new Section[] { textToMain, contactToMain }, Column("GetPrimarySections", resume));
        }

        /// <summary>
        /// Returns the same instance, so the expected arrays name the very sections that were
        /// added.
        /// </summary>
        private static T Add<T>(Resume resume, T section, int sortOrder) where T : Section
        {
            section.SortOrder = sortOrder;
            resume.AddSection(section);
            return section;
        }

        // The column pickers are protected members that every template calls from its layout.
        private static IList<Section> Column(string picker, Resume resume)
        {
            // Instance | NonPublic finds the protected pickers declared on SectionRenderer. If a
            // picker is renamed, GetMethod returns null and Invoke then throws.
            MethodInfo method = typeof(SectionRenderer).GetMethod(picker, BindingFlags.Instance | BindingFlags.NonPublic);
            // Any concrete renderer can serve as the target, because both pickers are declared on
            // the base class and take the résumé as their only argument.
            return (IList<Section>)method.Invoke(new ResumeSectionRenderer(), new object[] { resume });
        }
    }
}
