/*
 * Rebuilds one of this view model's per-section item collections for a resume layout, choosing the
 * collection from the Section argument. Each case empties its collection, then walks a shared
 * source list and adds one anonymous object per entry, holding a display name, placeholder dates
 * computed from the current time and a reference back to this view model. Only one collection
 * changes per call, so each section has to be requested on its own to refresh.
 */
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Views;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeLayoutViewModel : BaseViewModel
    {
        /// <summary>
        /// The count argument defaults to 1 when callers omit it. The body runs synchronously from
        /// start to finish, because it awaits nothing.
        /// </summary>
        internal async void RunLayoutAsync(Section section, int count = 1)
        {
            // A Section value with no case here falls out of the switch and leaves every
            // collection as it was.
            switch (section)
            {
                case Section.Contact:
                    // Clearing first makes the call a full rebuild, so calling it twice does not
                    // duplicate entries.
                    contacts.Clear();

                    foreach (var name in ProfileList._shared.citys)
                    {


                        // The dates are taken from DateTime.Now for every item, so they move with
                        // the clock. For example, StartTime is 35 months before now and EndTime is
                        // 5 months before now, a 30-month span.
                        contacts.Add(new
                        {
                            Name = name,


                            StartTime = DateTime.Now.AddYears(-2).AddMonths(-11),
                            EndTime = DateTime.Now.AddMonths(-5),

                            ViewModel = this,

                        });
                    }
                    break;
                // Both summary sections share one case, so either value rebuilds summarys from the
                // same vocation list.
                case Section.Professional_Sumary:
                case Section.Career_Objective:
                    summarys.Clear();

                    foreach (var t in VocationList._shared.lstVocation)
                    {

                        summarys.Add(new
                        {
                            Name = t.VocationTitle,
                            StartTime = DateTime.Now.AddYears(-2).AddMonths(-11),
                            EndTime = DateTime.Now.AddMonths(-5),

                            ViewModel = this,

                        });
                    }
                    break;
                case Section.Core_Skills:
                    skills.Clear();

                    foreach (var v2 in CoverPageManage._shared.coverPageLst)
                    {

                        skills.Add(new
                        {
                            Name = v2.Label,
                            StartTime = DateTime.Now.AddYears(-2).AddMonths(-11),
                            EndTime = DateTime.Now.AddMonths(-5),

                            ViewModel = this,

                        });
                    }
                    break;
                case Section.Education:
                    educations.Clear();

                    foreach (var stack in List_section.listSection)
                    {


                        educations.Add(new
                        {
                            Name = stack.Title,

                            StartTime = DateTime.Now.AddYears(-2),
                            EndTime = DateTime.Now.AddYears(-1),
                            ViewModel = this,
                        });
                    }
                    break;
                // This case clears and refills educations, the same collection the Education case
                // uses. Whichever of the two runs last decides its contents: text entries from
                // cotentList here, titles from listSection there.
                case Section.Work_Experience:
                    educations.Clear();

                    foreach (var stack in ProfileList._shared.cotentList)
                    {


                        educations.Add(new
                        {
                            Name = stack.Content,

                            StartTime = DateTime.Now.AddYears(-2),
                            EndTime = DateTime.Now.AddYears(-1),
                            ViewModel = this,
                        });
                    }
                    break;

                // From this case on, the items carry only a StartTime and no EndTime. Code that
                // reads these objects should therefore not expect an end date for licenses,
                // hobbies, publications, affiliations or awards.
                case Section.Licenses_Certifications:
                    licenses.Clear();

                    foreach (var acc in section1List._shared.lstLicense)
                    {

                        licenses.Add(new
                        {
                            Name = acc.Title,
                            StartTime = DateTime.Now.AddYears(-2),
                            ViewModel = this,
                        });
                    }
                    break;
                // Hobbies draw on the same cotentList as Work_Experience, so both sections show
                // the same text entries, just in different collections.
                case Section.Hobbies_and_Interests:
                    hobbies.Clear();

                    foreach (var hobby in ProfileList._shared.cotentList)
                    {

                        hobbies.Add(new
                        {
                            Name = hobby.Content,
                            StartTime = DateTime.Now.AddYears(-2),
                            ViewModel = this,
                        });
                    }
                    break;
                case Section.Publications:
                    publications.Clear();

                    foreach (var exa in section1List._shared.lstPublication)
                    {

                        publications.Add(new
                        {
                            Name = exa.Title,
                            StartTime = DateTime.Now.AddYears(-2).AddMonths(-11),
                            ViewModel = this,
                        });
                    }
                    break;
                case Section.Affiliations_Professional_Organization:
                    affiliations.Clear();

                    foreach (var stack in section1List._shared.lstAffiliation)
                    {

                        affiliations.Add(new
                        {
                            Name = stack.Title,
                            StartTime = DateTime.Now.AddYears(-2).AddMonths(-11),
                            ViewModel = this,
                        });
                    }
                    break;
                case Section.Awards_and_Achievements:
                    awards.Clear();

                    foreach (var orrd in section1List._shared.lstAwardAchievement)
                    {

                        // StartTime here is 18 months before now, a one-year-six-month offset. No
                        // other case uses that offset.
                        awards.Add(new
                        {
                            Name = orrd.Title,

                            StartTime = DateTime.Now.AddYears(-1).AddMonths(-6),
                            ViewModel = this,
                        });
                    }
                    break;
            }
        }
    }
}
