/*
 * Scores a résumé by adding points over its visible sections, stores the sum in Completeness and
 * returns it. The score has no fixed top: it grows with the number of sections and entries. For
 * example, one contact with email and phone (2 points) plus one text section of 25 characters (2
 * points) gives 4.
 */
using System;
using System.Linq;
using SQLite;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json;


namespace ResumeBuilderApp.Models
{
    public partial class Resume
    {
        public int CalculateCompleteness()
        {
            int wp = 0;

            // Sections builds a new list on each read from the non-hidden sections, so the loop
            // runs over a snapshot.
            foreach (var section in Sections)
            {
                if (section is ContactSection)
                {
                    var SectionTyped = (ContactSection)section;

                    if (true)
                    {
                        // Any one of email, first name or last name earns one point, a phone earns
                        // one, and a first address line earns one, so each contact section gives
                        // at most 3.
                        if (!string.IsNullOrWhiteSpace(SectionTyped.Email)
                            || !string.IsNullOrWhiteSpace(SectionTyped.Firstname)
                            || !string.IsNullOrWhiteSpace(SectionTyped.Lastname))
                        {
                            wp += 1;
                        }
                    }

                    if (true)
                    {
                        if (!string.IsNullOrWhiteSpace(SectionTyped.Phone))
                        {
                            wp += 1;
                        }
                    }

                    if (true)
                    {
                        if (!string.IsNullOrWhiteSpace(SectionTyped.AddressLine1))
                        {
                            wp += 1;
                        }
                    }


                }
                if (section is ExperienceSection)
                {
                    var SectionTyped = (ExperienceSection)section;
                    if (SectionTyped.Experiences != null)
                    {
                        // One point per entry whose Company is not null, even an empty one. Three
                        // jobs with one missing company give 2.
                        wp += SectionTyped.Experiences.Count(item => item.Company != null);
                    }
                }
                if (section is EducationSection)
                {
                    var SectionTyped = (EducationSection)section;
                    if (SectionTyped.Educations != null)
                    {
                        // One point per entry whose School is not null; an empty string still
                        // counts.
                        wp += SectionTyped.Educations.Count(item => item.School != null);
                    }
                }
                if (section is TextSection)
                {
                    var SectionTyped = (TextSection)section;

                    if (true)
                    {
                        // Null counts as empty, so null text or text of exactly 20 characters adds
                        // nothing; 21 characters or more adds 2.
                        if ((SectionTyped.Text ?? "").Length > 20)
                            wp += 2;
                    }



                }

            }
            // Written even when the score is 0, so a résumé with nothing filled in resets the
            // stored value.
            Completeness = wp;

            return wp;
        }

    }
}
