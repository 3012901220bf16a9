/*
 * Sets the letter's Name to the given text, then saves the change by updating the letter's owning
 * resume.
 */
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        public async Task SaveLetterAsync(Letter letter, string text)
        {
            letter.Name = text;
            await UpdateResumeAsync(letter.Resume);
        }
    }
}
