/*
 * Holds a letter record that SQLite stores and links to a parent resume through a foreign key,
 * plus copy and update helpers. Clone makes a field-by-field copy, optionally under a new key.
 * Update overwrites content fields from another instance but keeps this record's identity and
 * resume link.
 */
using System;
using SQLite;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;

namespace ResumeBuilderApp.Models
{
    public class Letter
    {
        [PrimaryKey]
        public Guid Uuid { get; set; }

        /// <summary>
        /// JSON output leaves out this navigation object, so the resume link is serialized only
        /// through ResumeUuid.
        /// </summary>
        [ManyToOne]
        [JsonIgnore]
        public Resume Resume { get; set; }

        [ForeignKey(typeof(Resume))]
        public Guid ResumeUuid { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateUpdated { get; set; }
        public LetterType Type { get; set; }
        public LetterStatus Status { get; set; }
        public string PublicId { get; set; }
        public string Body { get; set; }
        public string Name { get; set; }
        public string Template { get; set; }
        public int SortOrder { get; set; }

        /// <summary>
        /// With newUuid false the copy keeps the same primary key. Resume is the same object
        /// reference, not a copy.
        /// </summary>
        public Letter Clone(bool newUuid)
        {
            return new Letter()
            {
                Uuid = newUuid ? Guid.NewGuid() : Uuid,
                Body = Body,
                DateCreated = DateCreated,
                DateUpdated = DateUpdated,
                Name = Name,
                Type = Type,
                Status = Status,
                Template = Template,
                SortOrder = SortOrder,
                Resume = Resume,
                ResumeUuid = ResumeUuid,
                PublicId = PublicId,
            };
        }

        /// <summary>
        /// Uuid, Resume and ResumeUuid are never assigned here, so the incoming values cannot
        /// change this letter's key or move it to another resume. A null letterDto throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void Update(Letter letterDto)
        {
            PublicId = letterDto.PublicId;
            Body = letterDto.Body;
            DateCreated = letterDto.DateCreated;
            DateUpdated = letterDto.DateUpdated;
            Type = letterDto.Type;
            Name = letterDto.Name;
            Status = letterDto.Status;
            Template = letterDto.Template;
            SortOrder = letterDto.SortOrder;
        }
    }
}
