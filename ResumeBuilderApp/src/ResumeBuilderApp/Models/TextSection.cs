/*
 * A section holding one Text string: construction marks it as text, and Clone and Update run the
 * base steps first, then copy Text.
 */
using System;



namespace ResumeBuilderApp.Models
{
public class TextSection : Section
{
   public string Text { get; set; }

   public TextSection()
       : base()
   {
      Type = SectionType.Text;
   }

   internal override Section Clone(bool includeData)
   {
      var text = new TextSection();

      Clone(text, includeData);

      // Text is copied whatever includeData says.
      text.Text = Text;

      return text;
   }

   internal override void Update(Section sectionBase)
   {
      UpdateBase(sectionBase);
      var section = sectionBase as TextSection;
      // Any other section type keeps the base update only.
      if (section == null)
         return;

      Text = section.Text;
   }
}
}
