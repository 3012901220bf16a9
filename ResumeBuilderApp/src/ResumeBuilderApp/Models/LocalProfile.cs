/*
 * Plain data classes: a side menu entry, a locally stored profile that holds the launch and
 * rate-prompt counters, and a record of a deleted résumé. LocalProfile and RecycleResume each use
 * a Guid primary key for SQLite. A RecycleResume can be built from a Resume, which copies the
 * résumé's identity and dates and stamps the time of deletion.
 */
using System;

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
        /// <summary>
        /// New items start enabled unless their creator sets this to false.
        /// </summary>
        public bool Enabled { get; set; } = true;
    }



    public class LocalProfile
    {
        /// <summary>
        /// Inserting a second profile with the same Uuid breaks the primary key constraint.
        /// </summary>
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
        /// <summary>
        /// SQLite-net builds rows through this constructor when it reads the table.
        /// </summary>
        public RecycleResume()
        {
        }

        /// <summary>
        /// Uuid is copied, so the recycled row keeps the résumé's key. DateDeleted is set in UTC,
        /// so compare it only with other UTC times.
        /// </summary>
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
