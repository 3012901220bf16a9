/*
 * Holds one education entry as a SQLite row, tied to its EducationSection through the SectionUuid
 * foreign key. Clone copies every field, with either the same or a new Guid key, and Update
 * overwrites the descriptive fields from another instance.
 */
using System;
using Newtonsoft.Json;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace ResumeBuilderApp.Models
{
    public class Education
    {
        [PrimaryKey]
        public Guid Uuid { get; set; }
        /// <summary>
        /// Filled from SectionUuid by the SQLiteNetExtensions relationship; JsonIgnore keeps the
        /// parent object out of JSON output.
        /// </summary>
        [ManyToOne]
        [JsonIgnore]
        public EducationSection EducationSection { get; set; }

        [ForeignKey(typeof(EducationSection))]
        public Guid SectionUuid { get; set; }


        public int SortOrder { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string School { get; set; }
        public string Degree { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Gpa { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Description { get; set; }

        public Education Clone(bool newUuid)
        {
            // The clone shares the same EducationSection object reference rather than a copy of
            // it.
            var rv = new Education()
            {
                SortOrder = this.SortOrder,
                EducationSection = this.EducationSection,
                SectionUuid = this.SectionUuid,
                StartDate = this.StartDate,
                EndDate = this.EndDate,
                School = this.School,
                Degree = this.Degree,
                Major = this.Major,
                Minor = this.Minor,
                Gpa = this.Gpa,
                City = this.City,
                State = this.State,
                Country = this.Country,
                Description = this.Description
            };
            // A new Guid lets the clone be stored as a separate row; keeping the old one makes
            // both objects refer to the same row.
            if (newUuid)
                rv.Uuid = Guid.NewGuid();
            else
                rv.Uuid = this.Uuid;
            return rv;
        }

        /// <summary>
        /// Leaves Uuid, SectionUuid and EducationSection unchanged, so the entry keeps its key and
        /// parent section.
        /// </summary>
        public void Update(Education eduDto)
        {
            SortOrder = eduDto.SortOrder;
            StartDate = eduDto.StartDate;
            EndDate = eduDto.EndDate;
            School = eduDto.School;
            Degree = eduDto.Degree;
            Major = eduDto.Major;
            Minor = eduDto.Minor;
            Gpa = eduDto.Gpa;
            City = eduDto.City;
            State = eduDto.State;
            Country = eduDto.Country;
            Description = eduDto.Description;
        }

        public Education()
        {

        }

    }


}
