using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        private async Task<Resume> RenameResumeAsync(Resume resume, string resumeName)
        {
            resume.Name = resumeName;
            await PrimaryDependency.l(resume);
            return resume;
        }
    }
}
