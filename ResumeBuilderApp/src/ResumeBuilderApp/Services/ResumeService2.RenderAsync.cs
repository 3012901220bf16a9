/*
 * Renames a saved section: it asks the user for a name, then builds an OptionSection that copies
 * the template's fields but takes that name and the most recently selected theme. The template
 * entry is removed from both the cover and resume section stores, and the new section is then
 * added to each store. The method ends by saving the current theme through a PreferencesPage.
 */
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Models.Emoji;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Services.Helpers;
using ResumeBuilderApp.Services.Plant.Resume;
using ResumeBuilderApp.Services.Plant.Resume.SpreadsheetData;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Views;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ResumeBuilderApp.Services
{
    internal class ResumeService2
    {

        /// <summary>
        /// A cancelled prompt leaves both stores unchanged, because the method returns before
        /// anything is removed.
        /// </summary>
        public async Task RenderAsync(Section sectionTemplate, int incrementValue = 1)
        {
            var preferences = new PreferencesPage();
            // The "{}" fallback gives the deserializer a valid JSON object when no count has been
            // stored yet.
            var getcountByUser = Preferences.Get("CoverSectionsCount", "{}");
            var parsedcount = JsonConvert.DeserializeObject<EventCount>(getcountByUser);

            var sectionResult = sectionTemplate.SectionName;
            // The prompt is pre-filled with the template's current name, so accepting it unchanged
            // keeps that name.
            var windowResult = await App.Current.MainPage.DisplayPromptAsync("Save As", "Enter a new name for your section.", initialValue: sectionResult);

            // The prompt returns null when the user cancels; an empty string is not caught here
            // and becomes the section's name.
            if (windowResult == null)
            {
                return;
            }

            // "Default" is used when no theme has been saved yet.
            var latestThemeString = Preferences.Get("LatestSelectedTheme", "Default");
            // Only SectionName and SectionTheme differ from the template; every other listed field
            // is copied as is.
            var optionSection = new OptionSection()
            {
                AddDateToEnd = sectionTemplate.AddDateToEnd,
                CoverLetterSpreadsheetCount = sectionTemplate.CoverLetterSpreadsheetCount,
                CourseOneGrade = sectionTemplate.CourseOneGrade,
                CourseTwoGrade = sectionTemplate.CourseTwoGrade,
                CourseThreeGrade = sectionTemplate.CourseThreeGrade,
                EGPA = sectionTemplate.EGPA,
                EndDateDay = sectionTemplate.EndDateDay,
                EndDateMonth = sectionTemplate.EndDateMonth,
                EndDateYear = sectionTemplate.EndDateYear,
                HideSectionHeader = sectionTemplate.HideSectionHeader,
                ResumeSpreadsheetCount = sectionTemplate.ResumeSpreadsheetCount,
                SectionName = windowResult,
                IsBold = sectionTemplate.IsBold,
                IsItalics = sectionTemplate.IsItalics,
                IsUnderlined = sectionTemplate.IsUnderlined,
                PhoneNumber = sectionTemplate.PhoneNumber,
                SectionHeader = sectionTemplate.SectionHeader,
                SectionTextColor = sectionTemplate.SectionTextColor,
                SectionTheme = latestThemeString,
                StartDate = sectionTemplate.StartDate
            };

            // Removal runs before the adds, for both stores.
            await LocalDataService.RemoveSectionAsync(sectionTemplate, databaseHelper.CoverSectionPath());
            await LocalDataService.RemoveSectionAsync(sectionTemplate, databaseHelper.ResumeSectionPath());

            // The JSON is serialized once so both stores receive the same text.
            var serialized_OptionSectionJson = JsonConvert.SerializeObject(optionSection);

            await LocalDataService.AddSectionBatchAsync(
                    array: optionSection,
                    serializedArrayString: serialized_OptionSectionJson,
                    fileString: databaseHelper.CoverSectionPath(),
                    skipTranslator: true);

            // The same object and JSON go to the resume store, after the cover store.
            await LocalDataService.AddSectionBatchAsync(
                    array: optionSection,
                    serializedArrayString: serialized_OptionSectionJson,
                    fileString: databaseHelper.ResumeSectionPath(),
                    skipTranslator: true);

            /* Preferences */
            await preferences.SaveCurrentTheme(null, false);
        }
    }
}
