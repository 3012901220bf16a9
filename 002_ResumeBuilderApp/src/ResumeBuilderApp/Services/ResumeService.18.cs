namespace ResumeBuilderApp.Services
{
    partial class ResumeService
    {
        /// <summary>
        /// Static, so every ResumeService instance shares one connection.
        /// </summary>
        static SQLite.SQLiteAsyncConnection asyncConnection;
        /// <summary>
        /// Starts false until setup runs.
        /// </summary>
        static bool isInitialized;
    }
}
