using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        public async Task MoveResumeToRecycleBinAsync(Resume resume)
        {
            var recycleResume = new RecycleResume(resume);
            await ResumeService.SaveRecycleResumeAsync(recycleResume);
            await ResumeService.DeleteAsync(resume);
        }
    }
}
