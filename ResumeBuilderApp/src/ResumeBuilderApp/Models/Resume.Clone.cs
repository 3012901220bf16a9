/*
 * Copies a resume's settings, then clones each section and letter and repoints their Resume link
 * and ResumeUuid at the copy.
 */
using System;
using System.Collections.Generic;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {

        /// <summary>
        /// With newUuid true the copy gets a fresh Guid and the flag is passed to each section and
        /// letter clone; with false the copy keeps this Uuid.
        /// </summary>
        public Resume Clone(bool newUuid)
        {
            Resume copy = new Resume
            {
                PublicId = this.PublicId,
                Name = this.Name,
                DateCreated = this.DateCreated,
                DateUpdated = this.DateUpdated,
                Status = this.Status,
                Template = this.Template,
                PageMargin = this.PageMargin,
                FontFace = this.FontFace,
                FontSize = this.FontSize,

                WebAccess = this.WebAccess,
                WebAlias = this.WebAlias,
                WebPassword = this.WebPassword,
                Completeness = this.Completeness
            };

            // This is assigned before the loops because they read copy.Uuid for each child's
            // ResumeUuid.
            copy.Uuid = newUuid ? Guid.NewGuid() : this.Uuid;

            if(Sections != null)
            {
                foreach(Section section in Sections)
                {
                    Section sectionCopy = section.Clone(newUuid);
                    sectionCopy.Resume = copy;
                    sectionCopy.ResumeUuid = copy.Uuid;
                    copy.AddSection(sectionCopy);
                }
            }

            if(Letters != null)
            {
                // A null Letters list stays null on the copy; otherwise, even if it is empty, the
                // copy gets its own new list.
                copy.Letters = new List<Letter>();
                foreach (Letter letter in Letters)
                {
                    Letter letterCopy = letter.Clone(newUuid);

                    letterCopy.Resume = copy;
                    letterCopy.ResumeUuid = copy.Uuid;
                    copy.Letters.Add(letterCopy);
                }
            }

            return copy;
        }
    }
}
