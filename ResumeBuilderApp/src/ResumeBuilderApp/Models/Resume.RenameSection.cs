using System;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        //Returns type Resume to make it possible to structure all changes
        //From the point where resume object is instanciated
        public Resume RenameSection(Guid sectionId, string name)
        {
            foreach (Section section in Sections)
                if (section.Uuid == sectionId)
                {
                    section.Heading = name;
                    break;
                }

            return this;
        }
    }
}
