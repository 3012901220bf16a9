using System;
using SQLiteNetExtensions.Attributes;

namespace ResumeBuilderApp.Models
{
    public class LeftMenuItem
    {
        public string Id { get; set; }
        public MenuItemType Type { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public bool CanPersist { get; set; }
        public string Data { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class Letter
    {
        public Letter()
        {
        }

        /// <summary>
        /// This is the Primary Key
        /// </summary>
        [SQLite.PrimaryKey]
        public Guid Uuid { get; set; }

        /// <summary>
        /// The Resume this letter belongs to (one to many)
        /// Used for local storage.
        /// </summary>
        [ManyToOne]
        [Newtonsoft.Json.JsonIgnore]
        public Resume Resume { get; set; }

        /// <summary>
        /// This is the foreign key to Resume (one to many)
        /// Used for local storage.
        /// </summary>
        [ForeignKey(typeof(Resume))]
        public Guid ResumeUuid { get; set; }

        public DateTime DateCreated { get; set; }

        public DateTime DateUpdated { get; set; }

        public LetterType Type { get; set; }

        public LetterStatus Status { get; set; }

        public string PublicId { get; set; }

        public string Body { get; set; }

        /// <summary>
        /// User Defined name of the letter
        /// Examples:  Thank You, Cover ...
        /// </summary>
        public string Name { get; set; }

        public string Template { get; set; }

        public int SortOrder { get; set; }

        public Letter Clone(bool newUuid)
        {
            var t = new Letter
            {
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
                PublicId = PublicId
            };
            if (newUuid)
                t.Uuid = Guid.NewGuid();
            else
                t.Uuid = Uuid;
            return t;
        }
    }


    public class LocalProfile
    {
        [SQLite.PrimaryKey]
        public Guid Uuid { get; set; }

        public int AppLaunchCount { get; set; }

        /// <summary>
        /// date of the last prompt for rate app
        /// </summary>
        public DateTime RateAppLastPrompt { get; set; }

        /// <summary>
        /// prompt count for rate app
        /// </summary>
        public int RateAppPromptCount { get; set; }

        /// <summary>
        /// user rated or prefers to rate app
        /// </summary>
        public bool RateAppRated { get; set; }

        public DateTime RateAppDate { get; set; }

        public bool AppIntro { get; set; }
    }

    public class RecycleResume
    {
        public RecycleResume()
        {
        }

        public RecycleResume(Resume resume)
        {
            Uuid = resume.Uuid;
            DateCreated = resume.DateCreated;
            DateUpdated = resume.DateUpdated;
            DateDeleted = DateTime.UtcNow;
            PublicId = resume.PublicId;
            Name = resume.Name;
        }

        [SQLite.PrimaryKey]
        public Guid Uuid { get; set; }

        public string PublicId { get; set; }

        public string Name { get; set; }

        public DateTime DateCreated { get; set; }

        public DateTime DateUpdated { get; set; }

        public DateTime DateDeleted { get; set; }
    }

}
