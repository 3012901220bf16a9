/*
 * Builds a default résumé, sets the given name before saving, so the stored record carries it, and
 * returns it.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
	internal partial class ResumeService2
	{
		internal async Task<Resume> CreateResumeAsync(string name)
		{
			Resume resume = ResumeFactory.BuildDefaultResume();
			resume.Name = name;
			await ResumeService.SaveResumeAsync(resume);
			return resume;
		}
	}
}
