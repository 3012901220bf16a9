namespace ResumeBuilderApp.Services
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Drawing;
    using global::System.IO;
    using global::System.IO.Compression;
    using global::System.Net.Http;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Text;
    using global::System.Threading.Tasks;
    using global::HtmlAgilityPack;
    using global::Newtonsoft.Json;
    using global::Newtonsoft.Json.Linq;
    using global::ResumeBuilderApp.Models;
    using global::SQLite;
    using global::SQLiteNetExtensionsAsync.Extensions;
    using global::Xamarin.Essentials;
    using global::Xamarin.Forms;
    
    internal partial class ResumeService
    {
        /// <summary>
        /// Deletes a stored profile record.
        /// </summary>
        /// <param name="profile">The profile record to delete.</param>
        /// <returns>A task whose result is the number of deleted rows.</returns>
        /// <remarks>
        /// The service state is reset before the record is removed.
        /// </remarks>
        public async Task<int> DeleteProfileAsync(object profile)
        {
            this.Reset();

            return await asyncConnection.DeleteAsync(profile);
        }
    }
}
