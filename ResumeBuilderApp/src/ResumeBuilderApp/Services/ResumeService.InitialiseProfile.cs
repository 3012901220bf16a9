/*
 * Returns every stored local profile row as a list, which is empty when none exist.
 * GetProfileAsync takes the first one, or creates a profile when the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Essentials;
using ResumeBuilderApp.Models;
using SQLite;
using SQLiteNetExtensionsAsync.Extensions;
using Xamarin.Forms;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService
    {
        public async Task<List<LocalProfile>> InitialiseProfile()
        {
            Reset();

            return await asyncConnection.Table<LocalProfile>().ToListAsync();
        }
    }
}
