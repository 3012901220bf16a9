using ResumeBuilderApp.Models;
using System;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task<Resume> UpdateResumeAsync(Resume resume)
        {
            resume.DateUpdated = DateTime.UtcNow;
            await PrimaryDependency.BuildResumeAsync2(resume);
            return resume;
        }
    }
}
