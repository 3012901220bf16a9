using ResumeBuilderApp.Extensions;
using ResumeBuilderApp.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ResumeBuilderApp.Models
{
    public class Resume
    {
        public Guid Uuid { get; set; }
        public string Name { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateUpdated { get; set; }
        public List<Letter> Letters { get; set; }
        public ResumeStatus Status { get; set; }
        public string Template { get; set; }

        public Resume RenameLetter(Guid letterId, string name)
        {
            foreach (var l in Letters)
            {
                if (l.Uuid == letterId)
                {
                    l.Name = name;
                    break;
                }
            }
            return this;
        }

        public Resume CreateLetter(LetterType type, string name)
        {
            Letters.Add(new Letter
            {
                Resume = this,
                ResumeUuid = Uuid,
                Name = name,
                Type = type,
                Status = LetterStatus.Active,
                DateCreated = DateTime.UtcNow,
                DateUpdated = DateTime.UtcNow,
                SortOrder = 999,
                Uuid = Guid.NewGuid(),
            });

            return this;
        }
        public Letter GetLetter(Guid letterId)
        {
            return Letters.FirstOrDefault(l => l.Uuid == letterId);
        }
        public Letter UpdateLetter(Guid letterId, string body, string template)
        {

            Letter l = GetLetter(letterId);
            l.Body = body;
            l.Template = template;

            return l;

        }
    }



}
