using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        /// <summary>
        /// Delete Education From List
        /// </summary>
        /// <param name="sectionId">Section Id Of education List</param>
        /// <param name="id">Education Id</param>
        public void DeleteEducation(Guid sectionId, Guid id)
        {
            foreach (Section section in Sections)
            {
                // Check If Section Uuid == sectionId
                if (section.Uuid == sectionId)
                {
                    // Check If Section is an EducationSection
                    if (null != section as EducationSection)
                    {
                        // Educations Count Is greater then zero
                        if (((EducationSection)section).Educations.Count > 0)
                        {
                            foreach (Education education in ((EducationSection)section).Educations)
                            {
                                // Check If education.Uuid == id
                                if (education.Uuid == id)
                                {
                                    ((EducationSection)section).Educations.Remove(education);
                                    // exit loop
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
