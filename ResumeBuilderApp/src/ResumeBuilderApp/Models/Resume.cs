/*
 * Holds a resume's stored fields and the views built from them. Sections are stored in four typed
 * lists hidden from JSON, and Sections merges them into one list sorted by SortOrder. That list is
 * built anew on every read, so adding to or removing from it leaves the stored lists unchanged.
 * Format and HostingSettings likewise bundle flat fields into new objects on each read, and
 * setting Format writes back through UpdateFormat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        [PrimaryKey]
        public Guid Uuid { get; set; }

        public string PublicId { get; set; }

        public string Name { get; set; }

        public DateTime DateCreated { get; set; }

        public DateTime DateUpdated { get; set; }

        [Ignore]
        public List<Section> Sections
        {
            get
            {
                // OrderBy is a stable sort, so sections with equal SortOrder keep this order:
                // contact, text, education, then experience.
                var result = new List<Section>();
                result.AddRange(ContactSections);
                result.AddRange(TextSections);
                result.AddRange(EducationSections);
                result.AddRange(ExperienceSections);

                return result.OrderBy(x => x.SortOrder).ToList();
            }
        }

        [Ignore]
        public List<Section> SectionsSyncDto { get; set; }

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        [JsonIgnore]
        public List<ContactSection> ContactSections { get => contactSections; set => contactSections = value; }

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        [JsonIgnore]
        public List<TextSection> TextSections { get => textSections; set => textSections = value; }

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        [JsonIgnore]
        public List<ExperienceSection> ExperienceSections { get => experienceSections; set => experienceSections = value; }

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        [JsonIgnore]
        public List<EducationSection> EducationSections { get => educationSections; set => educationSections = value; }

        [OneToMany(CascadeOperations = CascadeOperation.All)]
        public List<Letter> Letters { get => letters; set => letters = value; }

        public ResumeStatus Status { get; set; }

        public int Completeness { get; set; }

        [Ignore]
        public ResumeFormat Format
        {
            get
            {
                return new ResumeFormat()
                {
                    FontFace = FontFace,
                    Template = Template,
                    PageMargin = PageMargin,
                    FontSize = FontSize,
                };
            }
            // Assigning null is ignored and keeps the current format fields.
            set { if (value != null) UpdateFormat(value.Template, value.PageMargin, value.FontFace, value.FontSize); }
        }

        [Ignore]
        public ResumeFormat FormatSyncDto { get; set; }

        [JsonIgnore]
        public string Template { get; set; }

        [JsonIgnore]
        public string PageMargin { get; set; }

        [JsonIgnore]
        public string FontFace { get; set; }

        [JsonIgnore]
        public string FontSize { get; set; }

        /// <summary>
        /// A resume counts as new until it has a non-empty PublicId.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool IsNew => string.IsNullOrEmpty(PublicId);

        [Ignore]
        private ResumeHosting HostingSettings
        {
            get
            {
                return new ResumeHosting()
                {
                    WebAccess = WebAccess,
                    WebAlias = WebAlias,
                    WebPassword = WebPassword
                };
            }
        }

        [JsonIgnore]
        public ResumeWebAccess WebAccess { get; set; }

        [JsonIgnore]
        public string WebAlias { get; set; }

        [JsonIgnore]
        public string WebPassword { get; set; }

        /// <summary>
        /// Renumbers sections from 1 in their current sorted order. The list is a copy, but its
        /// elements are the stored section objects, so the new numbers stick. For example,
        /// SortOrders 0, 2 and 999 become 1, 2 and 3.
        /// </summary>
        public Resume SortSections()
        {
            int i = 0;
            foreach (var s in Sections)
            {
                s.SortOrder = ++i;
            }

            return this;
        }
    }
}
