/*
 * Sets a section's heading, then saves the resume that contains it.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
	internal partial class ResumeService2
	{
		public async Task SaveAsync(Section section, string heading)
		{
			section.Heading = heading;
			// The heading is assigned first so this save includes the new value.
			await UpdateResumeAsync(section.Resume);
		}
	}
}
