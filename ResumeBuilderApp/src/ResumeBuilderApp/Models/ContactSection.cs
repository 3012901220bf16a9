/*
 * Holds a resume's contact details as plain string properties on a Section subtype, tagged as the
 * Contact type when constructed. Clone builds a fresh copy and Update overwrites this instance
 * from another section; both let the base class handle shared Section fields first, then copy each
 * contact field.
 */
using Newtonsoft.Json;
using System;

namespace ResumeBuilderApp.Models
{
    public class ContactSection : Section
    {
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Middlename { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Phone { get; set; }
        public string Phone2 { get; set; }
        public string Fax { get; set; }
        public ContactSection()
        {
            // Sets the section kind so code working with the base Section can tell this is a
            // contact section.
            Type = SectionType.Contact;
        }
        internal override Section Clone(bool keepId = false)
        {
            var c = new ContactSection();
            // The keepId flag is handed to the base copy; the contact fields below are copied here
            // afterward.
            base.Clone(c, keepId);
            c.Firstname = Firstname;
            c.Lastname = Lastname;
            c.Middlename = Middlename;
            c.AddressLine1 = AddressLine1;
            c.AddressLine2 = AddressLine2;
            c.City = City;
            c.State = State;
            c.Country = Country;
            c.ZipCode = ZipCode;
            c.Email = Email;
            c.Website = Website;
            c.Phone = Phone;
            c.Phone2 = Phone2;
            c.Fax = Fax;
            return c;
        }
        internal override void Update(Section other)
        {
            UpdateBase(other);
            // Base fields update for any section, but contact fields change only when the other
            // section is a ContactSection; otherwise they stay as they were.
            if (other is ContactSection section)
            {
                Firstname = section.Firstname;
                Lastname = section.Lastname;
                Middlename = section.Middlename;
                AddressLine1 = section.AddressLine1;
                AddressLine2 = section.AddressLine2;
                City = section.City;
                State = section.State;
                Country = section.Country;
                ZipCode = section.ZipCode;
                Email = section.Email;
                Website = section.Website;
                Phone = section.Phone;
                Phone2 = section.Phone2;
                Fax = section.Fax;
            }
        }
    }
}
