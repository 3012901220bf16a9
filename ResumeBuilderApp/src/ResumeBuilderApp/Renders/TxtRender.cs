/*
 * Turns a resume into a plain-text document. RenderResumeText reloads the resume and its related
 * records from the app database by Id. It then joins labelled sections for contact, summary,
 * experiences, educations and skills. Experiences and educations are built by
 * GetStringOfCollection, and skills by GetSkillsString, which groups skills by type before listing
 * them.
 */
using System;
using System.Collections.ObjectModel;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;

namespace ResumeBuilderApp.Renders
{
    internal class TxtRender
    {
        public static async System.Threading.Tasks.Task<string> RenderResumeText(Resume resume)
        {
            if (resume == null)
                throw new ArgumentNullException(nameof(resume));

            try
            {
               
                // Re-reads the resume with recursive: true so the related records used below are
                // loaded; only the passed object's Id is used.
                resume = await SQLiteNetExtensionsAsync.Extensions.ReadOperations.GetWithChildrenAsync<Resume>(
               App.Database.database, resume.Id, recursive: true);

            }
            catch (Exception ex)
            {
                // A load failure is logged and returned to the caller as an empty string, not an
                // exception; only a null argument throws.
                await App.AppLogger.LogErrorAsync(ex);
                return string.Empty;
            }


            // The section order is fixed as name, phone, summary, experiences, educations, skills.
            // Each section ends with a dashed rule and blank lines, except skills, which ends with
            // the last group's blank line.
            string txt = "Name: " + resume.Contact.FirstName + " " + resume.Contact.LastName + Environment.NewLine +
                           "Phone: " + resume.Contact.Phone + Environment.NewLine + Environment.NewLine +
                "------Summary-----\r\n" + resume.Summary + Environment.NewLine + "-------------------" + Environment.NewLine +Environment.NewLine + Environment.NewLine +
                "------- Experiences---------" + Environment.NewLine +   
                GetStringOfCollection(resume.Experiences) + "-------------------" +Environment.NewLine+ Environment.NewLine +
                "------- Educations---------" + Environment.NewLine +
                    GetStringOfCollection(resume.Educations) + "-------------------" + Environment.NewLine + Environment.NewLine +
                "------- Skills ---------" + Environment.NewLine + 
                    GetSkillsString(resume.Skills);

            return txt;
        }

        /// <summary>
        /// A null or empty collection yields an empty string; otherwise each item's GetString text
        /// is followed by a blank line, e.g. items A and B give A, blank line, B, blank line.
        /// </summary>
        public static string GetStringOfCollection(ObservableCollection<IDocumentableHistory> doc)
        {
            string txt = "";
            if (doc != null)
            foreach (var item in doc)
                txt += item.GetString() + Environment.NewLine + Environment.NewLine;

            return txt;
        }

        public static string GetSkillsString(ObservableCollection<Skill> skills)
        {
            if (skills == null || skills.Count == 0)
                return "";
            string skillsTxt = "";

            // Each group's key supplies the label through Type and its value supplies the skills;
            // output follows the grouping's enumeration order.
            var skillsByTypes = Extensions.GetCategorisedSkills(skills);
            foreach (var skillType in skillsByTypes)
            {
                skillsTxt += skillType.Key.Type + ": ";
                foreach (var skill in skillType.Value)
                    skillsTxt += skill.Name + " | ";
                skillsTxt += Environment.NewLine + Environment.NewLine;
            }

            return skillsTxt;

        }
        
    }
}
