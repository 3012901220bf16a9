using HtmlAgilityPack;
using ResumeBuilderApp.Models;
using SQLiteNetExtensionsAsync.Extensions;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Newtonsoft.Json;
using System.Linq;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        #region Resume

        /// <summary>
        /// Returns all stored résumés with their children. When there are none, it first saves one
        /// default résumé and reloads, so a store that starts empty gets a default résumé.
        /// </summary>
        public async Task<IList<Resume>> GetResumes()
        {
            List<Resume> resumes = await ResumeService.GetResumeAsync();

            if (!resumes.Any())
            {
                Resume resume = ResumeFactory.BuildDefaultResume();

                await ResumeService.SaveResumeAsync(resume);

                // Reloads instead of returning the built instance, so the list holds the stored
                // résumés with children as the database returns them.
                resumes = await ResumeService.GetResumeAsync();
            }
            return resumes;
        }

        #endregion
    }
}
