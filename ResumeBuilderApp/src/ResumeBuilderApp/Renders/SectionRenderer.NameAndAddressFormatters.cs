/*
 * Builds display strings for a contact's name and address by nesting JoinNonEmpty calls with
 * separators read from StringResources by id.
 */
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        /// <summary>
        /// Builds the name for rendering
        /// </summary>
        protected static string FormatFullName(ContactSection contact)
        {
            // First and middle names are joined first, then that result with the last name, using
            // one separator id for both steps.
            return JoinNonEmpty(JoinNonEmpty(contact.Firstname,  contact.Middlename, StringResources.GetString(62790)), contact.Lastname, StringResources.GetString(62790));
        }

        /// <summary>
        /// Builds user address for rendering
        /// </summary>
        protected static string FormatAddress(ContactSection contact)
        {
            // AddressLine1 passes through FormatPair with an empty first argument before being
            // joined to AddressLine2.
            string street = JoinNonEmpty(FormatPair("", contact.AddressLine1), contact.AddressLine2, StringResources.GetString(62788));
            string locality = JoinNonEmpty(contact.City, contact.State, StringResources.GetString(62788));

            // Country and ZipCode use a different separator id than the one joining city and
            // state.
            locality = JoinNonEmpty(locality, contact.Country, StringResources.GetString(62787));
            locality = JoinNonEmpty(locality, contact.ZipCode, StringResources.GetString(62787));

            return FormatPair(street, locality);
        }
    }
}
