/*
 * Reads every stored résumé together with its related child records through the SQLite extensions'
 * async API.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

using System.Linq.Expressions;

using System.Security.Cryptography;
using System.Net.Http.Headers;
using System.Net.Http;

using SQLiteNetExtensionsAsync.Extensions;

using ResumeBuilderApp.Services;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        /// <summary>
        /// Load all resumes with their children
        /// </summary>
        /// <returns></returns>
        public async Task<List<Resume>> GetResumeAsync()
        {
            Reset();
            // A null filter selects all rows, and true loads children recursively, so nested
            // sections and their entries come back filled in.
            return await asyncConnection.GetAllWithChildrenAsync<Resume>(null, true);
        }
    }
}
