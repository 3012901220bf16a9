/*
 * Represents one experience entry stored in SQLite and linked to its parent section through
 * SectionUuid. The parent object is kept out of JSON output, so JSON carries only the key. Clone
 * copies every field, optionally under a new key. Update copies editable content onto an existing
 * entry and leaves its identity alone.
 */
namespace ResumeBuilderApp.Models
{
    using Newtonsoft.Json;
    using SQLite;
    using SQLiteNetExtensions.Attributes;
    using System;

    public class Experience
    {
        [PrimaryKey]
        public Guid Uuid { get; set; }

        /// <summary>
        /// Excluded from JSON, so serialized entries reach their section only through SectionUuid.
        /// </summary>
        [ManyToOne]
        [JsonIgnore]
        public ExperienceSection ExperienceSection { get; set; }

        [ForeignKey(typeof(ExperienceSection))]
        public Guid SectionUuid { get; set; }

        public int SortOrder { get; set; }

        /// <summary>
        /// Start and end dates are free-form strings with no parsing or validation here.
        /// </summary>
        public string StartYear { get; set; }

        public string StartMonth { get; set; }

        public string EndYear { get; set; }

        public string EndMonth { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Country { get; set; }

        public string Company { get; set; }

        public string Position { get; set; }

        public string Description { get; set; }

        public Experience Clone(bool newUuid)
        {
            // The copy shares the same ExperienceSection reference rather than duplicating it.
            return new Experience
            {
                Uuid = (newUuid ? Guid.NewGuid() : this.Uuid),
                SortOrder = this.SortOrder,
                ExperienceSection = this.ExperienceSection,
                SectionUuid = this.SectionUuid,
                StartYear = this.StartYear,
                StartMonth = this.StartMonth,
                EndYear = this.EndYear,
                EndMonth = this.EndMonth,
                City = this.City,
                State = this.State,
                Country = this.Country,
                Company = this.Company,
                Position = this.Position,
                Description = this.Description
            };
        }

        /// <summary>
        /// Uuid, SectionUuid and ExperienceSection are not copied, so the entry keeps its key and
        /// parent section; a null expDto throws NullReferenceException.
        /// </summary>
        public void Update(Experience expDto)
        {
            SortOrder = expDto.SortOrder;
            City = expDto.City;
            State = expDto.State;
            Country = expDto.Country;
            Company = expDto.Company;
            Position = expDto.Position;
            Description = expDto.Description;
            StartMonth = expDto.StartMonth;
            StartYear = expDto.StartYear;
            EndMonth = expDto.EndMonth;
            EndYear = expDto.EndYear;
        }
    }
}
