using System;
using System.Threading.Tasks;

using SQLite;
using SQLiteNetExtensionsAsync.Extensions;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using Xamarin.Essentials;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task DeleteAllResumeData(int resumeId)
        {
            Reset();
            var resume = await GetResumeByIdAsync(resumeId);
            await asyncConnection.DeleteAsync(resume, true);
        }

    }
}
