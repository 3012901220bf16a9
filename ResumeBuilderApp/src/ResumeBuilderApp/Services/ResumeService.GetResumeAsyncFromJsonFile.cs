/*
 * Loads a saved resume by its record id by reading the matching JSON file under dataFilePath and
 * deserializing it into a Resume.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Framework;
using Xamarin.Essentials;
using Xamarin.Forms;

using Aspose.Words;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task<Resume> GetResumeAsync(System.Guid resumeRecordId)
        {
			var recordPath = string.Format("{0}/{1}.json", dataFilePath, resumeRecordId.ToString());
            // A missing file returns null instead of throwing, so callers must check for null.
            return !File.Exists(recordPath) ? null : await JsonSerializer.DeserializeJsonSubTypesResumeAsync(ref recordPath);
        }
    }
}
