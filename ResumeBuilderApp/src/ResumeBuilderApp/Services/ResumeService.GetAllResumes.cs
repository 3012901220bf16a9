/*
 * Reads every Resume row without loading related children, unlike GetResumeAsync, which fetches
 * each résumé with its children.
 */
using ResumeBuilderApp.Models;
using SQLite;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using System.Linq;
using System.Threading.Tasks;

#nullable enable

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task<List<Resume>> GetAllResumes() => await asyncConnection.Table<Resume>().ToListAsync();
    }
}
