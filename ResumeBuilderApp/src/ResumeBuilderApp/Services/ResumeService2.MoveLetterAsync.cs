using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        /// <summary>
        /// Moves the given letter by the given number of places (positive: down, negative: up) and saves the resume.
        /// </summary>
        public async Task MoveLetterAsync(Letter letter, int step)
        {
            var resume = letter.Resume;
            Guid letterUuid = letter.Uuid;

            List<Guid> letterUuids = resume.Letters.OrderBy(x => x.SortOrder).Select(x => x.Uuid).ToList();
            GuidListOrdering.Move(letterUuid, letterUuids, step);
            resume.SortLetters(letterUuids);

            await UpdateResumeAsync(resume);
        }
    }
}
