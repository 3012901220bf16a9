/*
 * Looks up one stored resume by its Uuid through the class's shared async SQLite connection,
 * calling Reset before the query runs.
 */
using SQLite;
using ResumeBuilderApp.Models;
using System.Threading.Tasks;
using SQLiteNetExtensionsAsync.Extensions;
using System;
using SQLiteNetExtensions.Extensions;
using System.Linq;
using System.Linq.Expressions;
using Xamarin.Essentials;
using Newtonsoft.Json;
using System.Net.Http;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task<Resume> GetResume(Guid uuid)
        {
            Reset();
            // Yields null when no row has this Uuid; the first match wins if several do.
            return await asyncConnection.Table<Resume>().FirstOrDefaultAsync(resume => resume.Uuid == uuid);
        }
    }
}
