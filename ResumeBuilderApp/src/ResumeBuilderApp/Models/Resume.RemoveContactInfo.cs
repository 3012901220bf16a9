using System.Linq;
using HtmlAgilityPack;
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using Newtonsoft.Json;
using SQLite;
using Xamarin.Essentials;
using System.Net.Http;
using SQLiteNetExtensions.Attributes;
using Newtonsoft.Json.Linq;

namespace ResumeBuilderApp.Models {
    public partial class Resume {

        /// <summary>
        /// For use when you want to remove the contact info invisibly from the UI.
        /// This does not commit any changes onto DB, have to explicitly update the resume.
        /// </summary>
        public Resume RemoveContactInfo() {
            foreach (var section in Sections) {
                var contactSection = section as ContactSection;
                if (contactSection != null) {
                    contactSection.AddressLine1 = "";
                    contactSection.Phone = "";
                    contactSection.AddressLine2 = "";
                    contactSection.Phone2 = "";
                    contactSection.Email = "";
                    contactSection.Fax = "";
                    contactSection.AddressLine1 = "";
                }
            }

            return this;
        }
    }
}
