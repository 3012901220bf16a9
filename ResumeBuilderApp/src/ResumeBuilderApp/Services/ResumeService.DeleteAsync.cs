/*
 * Deletes an object from the SQLite store, calling Reset before the delete runs.
 */
using System;
using System.Threading.Tasks;
using SQLiteNetExtensionsAsync.Extensions;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService
    {
        public async Task DeleteAsync(Object obj)
        {
            Reset();
            // Passing true makes the delete recursive, so related child records are removed too.
            await asyncConnection.DeleteAsync(obj, true);
        }
    }
}
