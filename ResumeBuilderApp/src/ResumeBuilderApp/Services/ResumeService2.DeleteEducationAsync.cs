/*
 * Deletes an education entry by removing it from its section's list, then saving the owning resume
 * through UpdateResumeAsync.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Timers;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using System.Data.Common;
using SQLiteNetExtensionsAsync.Extensions;
using Xamarin.Forms;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        public async Task DeleteEducationAsync(Education education)
        {
            // Only the in-memory list changes here, and a null EducationSection would throw before
            // anything is saved.
            education.EducationSection.Educations.Remove(education);
            await UpdateResumeAsync(education.EducationSection.Resume);
        }
    }
}
