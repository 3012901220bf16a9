/*
 * Merges a supplied resume into this one. Scalar fields are copied over first, then sections and
 * letters are reconciled by Uuid. Items absent from the supplied resume are removed, matching ones
 * are updated in place, and new ones are cloned and attached to this resume. Letters are
 * reconciled only when the supplied Letters list is not null, so a null list leaves the local
 * letters untouched.
 */
using ResumeBuilderApp.Utilities;
using SQLiteNetExtensions.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        public void Update(Resume resumeDto)
        {
            Name = resumeDto.Name;
            WebAccess = resumeDto.WebAccess;
            WebPassword = resumeDto.WebPassword;
            Completeness = resumeDto.Completeness;
            PageMargin = resumeDto.PageMargin;
            Template = resumeDto.Template;
            WebAlias = resumeDto.WebAlias;
            FontFace = resumeDto.FontFace;
            DateUpdated = resumeDto.DateUpdated;
            FontSize = resumeDto.FontSize;
            Status = resumeDto.Status;
            DateCreated = resumeDto.DateCreated;
            // Removal runs before the add-or-update pass, so the second loop only meets sections
            // that the supplied resume still lists.
            foreach (var section in Sections.ToList())
            {
                if (resumeDto.Sections.All(se => se.Uuid != section.Uuid))
                {
                    DeleteSection(section.Uuid);
                }
            }
            foreach (var section in resumeDto.Sections)
            {
                if (Sections.Any(se => se.Uuid == section.Uuid))
                {
                    Sections.First(se => se.Uuid == section.Uuid).Update(section);
                }
                else
                {
                    // The supplied section is cloned and pointed at this resume, so the supplied
                    // object itself is not attached.
                    var newSection = section.Clone(false);
                    newSection.Resume = this;
                    AddSection(newSection);
                }
            }

            if (resumeDto.Letters != null)
            {
                // A null local list becomes an empty one, so every supplied letter is then added
                // as new.
                Letters = Letters ?? new List<Letter>();
                // ToList iterates a copy, because Remove on the list being enumerated would throw.
                foreach (var letter in Letters.ToList())
                {
                    if (resumeDto.Letters.All(l => l.Uuid != letter.Uuid))
                    {
                        Letters.Remove(letter);
                    }

                }

                foreach (var letter in resumeDto.Letters)
                {
                    if (Letters.Any(l => l.Uuid == letter.Uuid))
                    {
                        Letters.First(l => l.Uuid == letter.Uuid).Update(letter);
                    }
                    else
                    {
                        var newLetter = letter.Clone(false);
                        // Each newly added letter is given a PublicId from
                        // RandomUnambiguousCode(12) instead of the supplied one.
                        newLetter.PublicId = CredentialHasher.RandomUnambiguousCode(12);
                        newLetter.Resume = this;
                        Letters.Add(newLetter);
                    }
                }
            }
        }
    }
}
