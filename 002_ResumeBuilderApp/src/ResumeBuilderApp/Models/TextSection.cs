using System;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Models
{
    public partial class TextSection : Section
    {
        public TextSection() { Type = SectionType.Text; }

        public string Text { get; set; }
        internal override void Update(Section sectionDto)
        {
            UpdateBase(sectionDto);

            var dto = sectionDto as TextSection;
            if (dto != null)
                Text = dto.Text;
        }
    }
}
