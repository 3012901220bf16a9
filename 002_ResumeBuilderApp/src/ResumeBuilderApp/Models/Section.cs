using System;
using Newtonsoft.Json;
using SQLite;
using SQLiteNetExtensions.Attributes;
using ResumeBuilderApp;

namespace ResumeBuilderApp.Models
{
    [JsonConverter(typeof(JsonSubTypes.JsonSubtypes), nameof(Type))]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(ContactSection), SectionType.Contact)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(TextSection), SectionType.Text)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(EducationSection), SectionType.Education)]
    [JsonSubTypes.JsonSubtypes.KnownSubType(typeof(ExperienceSection), SectionType.Experience)]
    public abstract class Section
    {
        [PrimaryKey]
        public Guid Uuid { get; set; }
        public string Heading { get; set; }
        public SectionType Type { get; set; }
        public ColumnTarget ColumnTarget { get; set; }
        public int SortOrder { get; set; }
        public string Name { get; set; }

        [ManyToOne, JsonIgnore]
        public Resume Resume { get; set; }

        [ForeignKey(typeof(Resume))]
        public Guid ResumeUuid { get; set; }

        internal abstract Section Clone(bool includeOwnership);
        internal abstract void Update(Section sectionDto);

        protected void UpdateBase(Section sectionDto)
        {
            SortOrder = sectionDto.SortOrder;
            ColumnTarget = sectionDto.ColumnTarget;
            Heading = sectionDto.Heading;
            Name = sectionDto.Name;
        }
    }
}
