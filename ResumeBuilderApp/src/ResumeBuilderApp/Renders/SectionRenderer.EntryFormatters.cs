/*
 * Builds display strings for education and experience entries by combining optional fields through
 * JoinNonEmpty, which adds a separator only when both sides have text. Location formatters nest
 * two joins: city with state, then that result with country. Separators are looked up from
 * StringResources by numeric key.
 */
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    abstract partial class SectionRenderer : ITemplateRenderer
    {
        protected static string FormatEducationDates(Education education)
        {
            return JoinNonEmpty(education.StartDate, education.EndDate, StringResources.GetString(62908));
        }

        protected static string FormatEducationLocation(Education education)
        {
            return JoinNonEmpty(JoinNonEmpty(education.City, education.State, StringResources.GetString(62904)), education.Country, StringResources.GetString(62887));
        }

        protected static string FormatEducationGpa(Education education)
        {
            // The label is joined before the GPA; an empty GPA returns "" rather than a bare
            // label.
            if (!string.IsNullOrEmpty(education.Gpa)) return JoinNonEmpty(StringResources.GetString(62885), education.Gpa, StringResources.GetString(62894));
            return "";
        }

        protected static string FormatExperienceDates(Experience experience)
        {
            var start = JoinNonEmpty(experience.StartMonth, experience.StartYear, StringResources.GetString(62892));
            var end = JoinNonEmpty(experience.EndMonth, experience.EndYear, StringResources.GetString(62892));
            // Month and year are joined for each side first, so if only an end date exists the
            // result is the end text with no range separator.
            return JoinNonEmpty(start, end, StringResources.GetString(62890));
        }

        protected static string FormatExperienceLocation(Experience experience)
        {
            return JoinNonEmpty(JoinNonEmpty(experience.City, experience.State, StringResources.GetString(62870)), experience.Country, StringResources.GetString(62869));
        }

        protected static string FormatPair(string first, string second)
        {
            return JoinNonEmpty(first, second, StringResources.GetString(62867));
        }

        protected static string JoinNonEmpty(string first, string second, string separator)
        {
            // Null and empty count alike: ("Boston", null, sep) gives "Boston", and two empties
            // give "".
            if (!string.IsNullOrEmpty(first) && string.IsNullOrEmpty(second)) return first;
            if (string.IsNullOrEmpty(first) && !string.IsNullOrEmpty(second)) return second;
            if (string.IsNullOrEmpty(first) && string.IsNullOrEmpty(second)) return "";
            return first + separator + second;
        }
    }
}
