/*
 * Sets up the local SQLite store that the service's other methods read and write: it opens an
 * async connection, creates one table per model type and switches the database to write-ahead
 * logging. The flag is set only after every step has finished.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using SQLite;
using SQLiteNetExtensions.Extensions;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService
    {
        public ResumeService()
        {
            // If the database initialize already, return anything for do not initialize again.
            if (isInitialized)
                return;

            // The file at App.StoragePath is created if it does not exist, and the final true
            // stores DateTime values as ticks.
            asyncConnection = new SQLiteAsyncConnection(App.StoragePath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true);

            // Each Wait() blocks the constructor until that table exists, so the tables are ready
            // before the constructor returns.
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(Account)).Wait();
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(Resume)).Wait();
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(ContactSection)).Wait();
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(TextSection)).Wait();
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(ExperienceSection)).Wait();
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(EducationSection)).Wait();
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(Education)).Wait();
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(Models.Experience)).Wait();
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(Letter)).Wait();
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(RecycleResume)).Wait();
            asyncConnection.CreateTablesAsync(CreateFlags.None, typeof(LocalProfile)).Wait();
            asyncConnection.EnableWriteAheadLoggingAsync().Wait();

            // If any step above throws, this line is never reached, so the next construction
            // retries the whole setup.
            isInitialized = true;
        }
    }
}
