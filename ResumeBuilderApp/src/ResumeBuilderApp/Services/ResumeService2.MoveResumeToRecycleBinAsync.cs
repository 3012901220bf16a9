/*
 * Moves a résumé to the recycle bin by saving a recycle copy first and only then deleting the
 * original, so a failed copy leaves the original in place.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        public async Task MoveResumeToRecycleBinAsync(Resume resume)
        {
            await ResumeService.SaveRecycleResumeAsync(new RecycleResume(resume));
            await ResumeService.DeleteAsync(resume);
        }
    }
}
