/*
 * Declares static SQLite connection state shared by every ResumeService instance.
 */
using ResumeBuilderApp.Models;
using SQLite;
namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        private static SQLiteAsyncConnection asyncConnection;
        private static bool isInitialized;
    }
}
