/*
 * Defines the shared base for resume sections, stored as SQLite rows and serialized as JSON where
 * the Type value selects the concrete subclass. Subclasses implement Clone and Update and use the
 * protected helpers for the common fields.
 */
using System;
using JsonSubTypes;
using Newtonsoft.Json;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace ResumeBuilderApp.Models
{
    [JsonConverter(typeof(JsonSubtypes), "Type")]
    [JsonSubtypes.KnownSubType(typeof(ContactSection), SectionType.Contact)]
    [JsonSubtypes.KnownSubType(typeof(TextSection), SectionType.Text)]
    [JsonSubtypes.KnownSubType(typeof(EducationSection), SectionType.Education)]
    [JsonSubtypes.KnownSubType(typeof(ExperienceSection), SectionType.Experience)]
    public abstract class Section
    {
        [PrimaryKey]
        public Guid Uuid { get; set; }
        public string Heading { get; set; }
        public SectionType Type { get; set; }
        public ColumnTarget ColumnTarget { get; set; }
        public int SortOrder { get; set; }
        public string Name { get; set; }

        [ManyToOne]
        [JsonIgnore]
        public Resume Resume { get; set; }

        [ForeignKey(typeof(Resume))]
        public Guid ResumeUuid { get; set; }

        internal abstract Section Clone(bool newUuid);

        internal abstract void Update(Section sectionDto);

        protected void Clone(Section newSection, bool newUuid)
        {
            newSection.SortOrder = SortOrder;
            newSection.Resume = Resume;
            newSection.ResumeUuid = ResumeUuid;
            newSection.Type = Type;
            newSection.Name = Name;
            newSection.Heading = Heading;
            newSection.ColumnTarget = ColumnTarget;
            // A fresh Guid lets the copy be stored as a separate row; otherwise the copy keeps the
            // same primary key.
            newSection.Uuid = newUuid ? Guid.NewGuid() : Uuid;
        }

        /// <summary>
        /// Copies four fields only: Uuid, Type and the resume link stay unchanged, so an update
        /// cannot move or retype a section.
        /// </summary>
        protected void UpdateBase(Section sectionDto)
        {
            SortOrder = sectionDto.SortOrder;
            ColumnTarget = sectionDto.ColumnTarget;
            Name = sectionDto.Name;
            Heading = sectionDto.Heading;
        }
    }
}
