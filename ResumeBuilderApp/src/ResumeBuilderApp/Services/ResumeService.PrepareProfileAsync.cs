/*
 * Hands back the caller's profile unchanged, wrapped in an already-completed task.
 */
using ResumeBuilderApp.Models;
using System.Threading.Tasks; 

namespace ResumeBuilderApp.Services
{
    partial class ResumeService
    {
        public async Task<LocalProfile> PrepareProfileAsync(LocalProfile profile)
        {
			// Returns the same instance, so a null input yields null.
			return profile; 
        }
    }
}
