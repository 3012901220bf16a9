/*
 * Clears every stored record of the resume models through the shared asyncConnection, deleting
 * each table's rows with one awaited call after another.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService
    {
        public async Task DeleteAllDataAsync()
        {
            // Each table is cleared only after the previous delete finishes, ending with Resume;
            // if one delete throws, the tables after it keep their rows.
            await asyncConnection.DeleteAllAsync<RecycleResume>();
            await asyncConnection.DeleteAllAsync<Letter>();
            await asyncConnection.DeleteAllAsync<Experience>();
            await asyncConnection.DeleteAllAsync<Education>();
            await asyncConnection.DeleteAllAsync<ExperienceSection>();
            await asyncConnection.DeleteAllAsync<EducationSection>();
            await asyncConnection.DeleteAllAsync<TextSection>();
            await asyncConnection.DeleteAllAsync<ContactSection>();
            await asyncConnection.DeleteAllAsync<Resume>();
        }
    }
}
