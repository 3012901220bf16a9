/*
 * Removes a letter from its resume's letter list, then saves that resume so the removal is stored.
 */
using System.Threading.Tasks;

using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        async public Task DeleteLetterAsync(Letter letter)
        {
            letter.Resume.Letters.Remove(letter);
            // Runs after the removal so the saved resume no longer contains the letter.
            await UpdateResumeAsync(letter.Resume);
        }
    }
}
