using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.Views;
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
            foreach (var section in Sections.ToList())
            {
                if (resumeDto.Sections.All(se => se.Uid != section.Uid))
                {
                    Sections.Remove(section);
                }
            }
            foreach (var section in resumeDto.Sections)
            {
                if (Sections.Any(se => se.Uid == section.Uid))
                {
                    Sections.First(se => se.Uid == section.Uid).Update(section);
                }
                else
                {
                    var newSection = section.Clone(false);
                    newSection.Resume = this;
                    Sections.Add(newSection);
                }
            }

            if (resumeDto.Letters != null)
            {
                foreach (var letter in Letters.ToList())
                {
                    if (resumeDto.Letters.All(l => l.Uid != letter.Uid))
                    {
                        Letters.Remove(letter);
                    }

                }

                foreach (var letter in resumeDto.Letters)
                {
                    if (Letters.Any(l => l.Uid == letter.Uid))
                    {
                        Letters.First(l => l.Uid == letter.Uid).Update(letter);
                    }
                    else
                    {
                        var newLetter = letter.Clone(false);
                        newLetter.PublicId = CredentialHasher.RandomUnambiguousCode(12);
                        newLetter.Resume = this;
                        Letters.Add(newLetter);
                    }
                }
            }
        }
    }
}
