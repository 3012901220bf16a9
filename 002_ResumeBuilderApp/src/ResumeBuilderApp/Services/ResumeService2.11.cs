using ResumeBuilderApp.Models;
using ResumeBuilderApp.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async void SortEducations(Education education, int index)
        {
            Resume resume = education.EducationSection.Resume;
            EducationSection educationSection = education.EducationSection;
            Guid id = education.Uuid;
            List<Education> educations = educationSection.Educations;

            List<Education> sortedEducations = educations.OrderBy<Education, int>((Func<Education, int>)(r => r.OutputOrder)).ToList();
            List<Guid> outputSortedIds = sortedEducations.Select<Education, Guid>((Func<Education, Guid>)(r => r.Uuid)).ToList<Guid>();
            GuidListOrdering.MoveUp(id, outputSortedIds, index);
            resume.SortSectionItems(educationSection.Uuid, outputSortedIds);
            await SaveResumeAsync(resume);
        }
    }
}
