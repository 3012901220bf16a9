/*
 * Deletes every résumé returned by GetResumesFromRecycleBin. It calls the SQLite extension's
 * DeleteAllAsync as a plain static method.
 */
using System;
using System.Threading.Tasks;
using SQLiteNetExtensions.Extensions;
using Xamarin.Essentials;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService
    {
        public async Task RestoreDefaults()
        {
            Reset();
            var recycledResumes = await GetResumesFromRecycleBin();
            await SQLiteNetExtensionsAsync.Extensions.WriteOperations.DeleteAllAsync(asyncConnection, recycledResumes);
        }
    }
}
