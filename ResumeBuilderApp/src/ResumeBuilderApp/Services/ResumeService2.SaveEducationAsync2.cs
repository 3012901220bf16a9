/*
 * Validates an Education record and then either adds it or updates it through EducationRepository.
 * The parameter t selects the mode. With t other than 1, failures show an alert and stop,
 * overlapping periods are rejected, and the record is always added. With t equal to 1, the
 * default, rule failures stop without an alert, odd dates ask the user to confirm, and the record
 * is added when its ID is 0 or updated otherwise. Saved records are also stored in
 * EditEducationPage.education.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Repositories;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;

namespace ResumeBuilderApp.Services
{
	internal partial class ResumeService2
	{
		/// <summary>
		/// Each failed check returns before anything is written, so the order of the checks decides
		/// which message the user sees first.
		/// </summary>
		public async Task SaveEducationAsync2(Education education, int t = 1)
        {
            //to ensure it is a valid education
            if (string.IsNullOrWhiteSpace(education.Name) || education.Name == "None")
            {
                if(t != 1)
                    await App.Current.MainPage.DisplayAlert("Invalid Education", "Education Name cannot be empty and cannot be None.", "OK");
                return;
            }
            if (string.IsNullOrWhiteSpace(education.Degree) || education.Degree == "None")
            {
                if(t != 1)
                    await App.Current.MainPage.DisplayAlert("Invalid Education", "Degree cannot be empty or None.", "OK");
                return;
            }
            if (string.IsNullOrWhiteSpace(education.Field) || education.Field == "None")
            {
                if(t != 1)
                    await App.Current.MainPage.DisplayAlert("Invalid Education", "Field cannot be empty or None.", "OK");
                return;
            }

            //stopping duplicates if wasnt edited (aka no grade or dates)
            if (education.StartDate == null && education.EndDate == null
                                            && string.IsNullOrWhiteSpace(education.Grade))
            {
                var educationList = await EducationRepository.GetAllEducationAsync();
                var dupEducations = educationList.Where(l =>
                    l.UserID == education.UserID &&
                    l.Name == education.Name &&
                    l.Location == education.Location &&
                    l.Degree == education.Degree &&
                    l.Field == education.Field &&
                    l.StartDate == null &&
                    l.EndDate == null &&
                    string.IsNullOrWhiteSpace(l.Grade)).ToList();

                if (dupEducations.Any())
                {
                    if(t != 1)
                        await App.Current.MainPage.DisplayAlert("There exists duplicated Education", "To prevent, please edit the Education entry instead with more details.", "OK");
                    return;
                }
            }

            //ensure end date after start date
            if (education.StartDate != null && education.EndDate != null)
            {
                // The years are compared first, and months are compared only when the years are
                // equal; days are never compared.
                if(education.StartDate.Value.Date.Year > education.EndDate.Value.Date.Year)
                {
                    if(t != 1)
                        await App.Current.MainPage.DisplayAlert("Invalid Education Dates", "End date must be after Start date.", "OK");
                    return;
                }
                if(education.StartDate.Value.Date.Year == education.EndDate.Value.Date.Year)
                {
                    // For example, a start in May and an end in March of the same year is rejected
                    // when t is not 1, but only needs confirmation when t is 1.
                    if (t != 1 && education.StartDate.Value.Month > education.EndDate.Value.Month)
                    {
                        await App.Current.MainPage.DisplayAlert("Invalid Education Dates", "End date must be after Start date.", "OK");
                        return;
                    }
                    else if (t == 1 && education.StartDate.Value.Month > education.EndDate.Value.Month)
                    {
                        await App.Current.MainPage.DisplayAlert("Note", "It is rare for a person to graduate essel before {0} starts. If this is accurate, proceed to add as visually the dates will be flipped.", "Confirm");
                        var confirm = await App.Current.MainPage.DisplayAlert("Confirm to Add", "Start Date occurs after End Date. Are you sure you want to add Education?", "Yes", "No");
                        // If the user declines, focus moves back to the edit page's entry and
                        // nothing is saved.
                        if (!confirm)
                        {
                            EditEducationPage.eeducation.Focus();
                            return;
                        }
                    }
                }
            }
            else if (education.StartDate != null && t == 1)
            {
                // Only calendar years are subtracted, so a start in the previous year gives 1 and
                // triggers the prompt, while a start two years back gives 2 and does not.
                if (DateTime.Now.Year-education.StartDate.Value.Date.Year < 2)
                {
                    await App.Current.MainPage.DisplayAlert("Note", "It is uncommon for a person to start and finish (aka graduate) an education almost immediately. If this is accurate, proceed to add as visually the dates will be flipped.", "Confirm");
                    var confirm = await App.Current.MainPage.DisplayAlert("Confirm to Add", "Start Date occurs after End Date. Are you sure you want to add Education?", "Yes", "No");
                    if (!confirm)
                    {
                        EditEducationPage.eeducation.Focus();
                        return;
                    }
                }
            }

            //if education current, nullify enddate
            if (education.Current)
            {
                // A current education keeps no end date, so the overlap check below takes the
                // open-ended branch.
                education.EndDate = null;
            }

            //check there is no overlaps with other education arrangements
            if (education.StartDate != null && education.EndDate != null)
            {
                // Overlaps are only rejected when t is not 1.
                var overlaps = await EducationRepository.EducationOverlaps(education.StartDate, education.EndDate);
                if (overlaps && t != 1)
                {
                    var s = await EducationRepository.GetEducationForEditById(education.ID);
                    // An overlap is allowed when a stored record with this ID already has exactly
                    // these dates. This keeps an unchanged record from clashing with itself.
                    if (s == null || s.StartDate != education.StartDate || s.EndDate != education.EndDate)
                    {
                        await App.Current.MainPage.DisplayAlert("Education Overlaps", "Your new Education clashes with a pre-existing Education for the same slot of time. Please edit dates accordingly.", "OK");
                        return;
                    }
                }
            }
            else if (t != 1 && education.StartDate != null && education.Current)
            {
                // A current education is checked with a null end, so its period is treated as
                // running on with no end.
                var overlaps = await EducationRepository.EducationOverlaps(education.StartDate, null);
                if (overlaps)
                {
                    var s = await EducationRepository.GetEducationForEditById(education.ID);
                    if (s == null || s.StartDate != education.StartDate || s.EndDate != education.EndDate)
                    {
                        await App.Current.MainPage.DisplayAlert("Education Overlaps", "Your new Education clashes with a pre-existing Education for the same slot of time. Please edit dates accordingly.", "OK");
                        return;
                    }
                }
            }

            // When t is not 1, the record is always added, whatever its ID, and the edit page is
            // not updated.
            if (t != 1)
                await EducationRepository.AddNewEducationAsync(education);
            else if (education.ID == 0)
            {
                await EducationRepository.AddNewEducationAsync(education);
                // The saved object is kept on the edit page so that later edits act on the same
                // record.
                EditEducationPage.education = education;
            }
            else
            {
                await EducationRepository.UpdateEducationAsync(education);
                EditEducationPage.education = education;
            }
        }
	}
}
