/*
 * Writes a changed LocalProfile back to SQLite, calling Reset first.
 */
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using System;
using System.Threading.Tasks;
using SQLite;
using SQLiteNetExtensions.Extensions;
using Plugin.InAppBilling;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task<LocalProfile> UpdateAsync(LocalProfile data)
        {
            Reset();
            // A row count of zero, as when no row matches the primary key, yields null instead of
            // the profile.
            return await asyncConnection.UpdateAsync(data) > 0 ? data : null;
        }
    }
}
