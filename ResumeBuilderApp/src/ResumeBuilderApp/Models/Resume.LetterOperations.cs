/*
 * Adds, finds, renames and edits this resume's letters in memory, matching each letter by its
 * Uuid. RenameLetter and CreateLetter return the same Resume so calls can be chained, while
 * UpdateLetter returns the letter it edited. Nothing here writes to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {

        public Resume RenameLetter(Guid letterId, string name)
        {
            foreach (var l in Letters)
            {
                if (l.Uuid == letterId)
                {
                    l.Name = name;
                    // Stops at the first letter with this id. An id that matches no letter leaves
                    // every letter unchanged.
                    break;
                }
            }
            return this;
        }

        public Resume CreateLetter(LetterType type, string name)
        {
            // The new letter is linked both ways to this resume, and gets a fresh Uuid and
            // SortOrder 999.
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

            // The id must belong to an existing letter, because GetLetter yields null when none
            // matches.
            Letter l = GetLetter(letterId);
            l.Body = body;
            l.Template = template;

            return l;

        }
    }



}
