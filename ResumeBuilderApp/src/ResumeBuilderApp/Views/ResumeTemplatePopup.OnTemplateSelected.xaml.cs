/*
 * Handles a tap on a template tile in the popup and turns it into a new saved resume. It checks
 * that a name was entered and that no ".rsm" file with that name exists in the working directory.
 * It then picks a template by the tile's ClassId and builds a Resume model from the alignment,
 * font size and font family pickers. Next it stamps every field of every template section with a
 * value type and an EditContactPage view tag, and saves through Resume.Add. Finally it closes the
 * popup and opens AllTemplatesPage with the string that Add returns.
 */
using System;
using System.Linq;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Views.ResumeLayout;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeTemplatePopup : PopupPage
    {
        /// <summary>
        /// Tile tap handler. The sender must be a Grid whose ClassId holds an integer template
        /// index. Convert.ToInt32 turns a null ClassId into 0 and throws FormatException on text
        /// that is not numeric. Because the handler is async void, its exceptions are not returned
        /// to the caller.
        /// </summary>
        private async void OnTemplateSelected(object sender, EventArgs e)
        {
            // Taps from anything other than a Grid are ignored without any message.
            if (sender is Grid grid)
            {
                // This index selects from ResumeTemplates below, so it must be within that list's
                // range or the lookup throws. It is separate from resumeData.Template, which is
                // taken from the tile's position in the carousel.
                int index = Convert.ToInt32(grid.ClassId);
                // Only null and "" count as missing, so a name made only of spaces passes this
                // check and becomes part of the file name.
                if (txtResumeName.Text == "" || txtResumeName.Text == null)
                {
                    // Highlights the name entry in red before the alert so the user can see which
                    // field is required.
                    entry_border.BorderColor = Color.Red;
                    await DisplayAlert("Required", "Required Field", "OK");
                }
                else
                {
                    ResumeTemplate resumeTemplate;
                    // Builds the path as working directory + name + ".rsm", for example "Cv" gives
                    // ".../Cv.rsm". Android joins the parts with "/" and other platforms use
                    // Path.Combine. The check runs before any template data is touched, so a
                    // duplicate name leaves everything unchanged.
                    if (System.IO.File.Exists(Device.RuntimePlatform == Device.Android ? DependencyService.Get<IFileService>().GetWorkingDirectory() + "/" + txtResumeName.Text + ".rsm" : System.IO.Path.Combine(DependencyService.Get<IFileService>().GetWorkingDirectory(), txtResumeName.Text + ".rsm")))
                    {
                        // Returning here leaves the popup open so the user can pick another name.
                        await DisplayAlert("Error", "This resume name is already in use", "OK");
                        return;
                    }
                    // App.IsApp chooses where templates come from, either the app or
                    // ResumeBuilderExtension. The same flag chooses which MainPage is searched for
                    // the carousel below, so both lookups stay on the same side.
                    if (App.IsApp)
                    {
                        resumeTemplate = App.Current.ResumeTemplates[index];
                    }
                    else
                    {
                        resumeTemplate = ResumeBuilderExtension.ResumeTemplates[index];
                    }
                    // Resume model Setup
                    ResumeBuilderApp.Models.Resume resumeData = new ResumeBuilderApp.Models.Resume();
                    resumeData.FileName = txtResumeName.Text;
                    // Repeats the sender test and also requires the tile's parent to be a Grid.
                    // Without such a parent, resumeData.Template keeps its default value.
                    if (sender is Grid grid1 && grid1.Parent is Grid parent)
                    {
                        CarouselViewControl carouselView;
                        if (App.IsApp)
                        {
                            // FindByName looks up the element named "Templates". If it is not
                            // found, carouselView is null and the loop below throws.
                            carouselView = App.Current.MainPage.FindByName<CarouselViewControl>("Templates");
                        }
                        else
                        {
                            carouselView = ResumeBuilderExtension.MainPage.FindByName<CarouselViewControl>("Templates");
                        }
                        int itemIndex = 0;
                        // Walks the carousel's first child. Every item must be a Grid, or the
                        // foreach cast throws. The index counts up until the tile's parent is
                        // found; for example, a parent in the third position gives Template = 2.
                        // If the parent is never found, Template is left unset.
                        foreach (Grid item in carouselView.Children[0])
                        {
                            if (item == parent)
                            {
                                resumeData.Template = itemIndex;
                                break;
                            }
                            itemIndex += 1;
                        }
                    }

                    // Maps picker positions 0, 1 and 2 to "Left", "Center" and "Right". With no
                    // selection (-1) or any other index, TextAlign is left unset.
                    if (txtAlign.SelectedIndex == 0)
                    {
                        resumeData.TextAlign = "Left";
                    }
                    else if(txtAlign.SelectedIndex == 1)
                    {
                        resumeData.TextAlign = "Center";
                    }
                    else if (txtAlign.SelectedIndex == 2)
                    {
                        resumeData.TextAlign = "Right";
                    }

                    // The bounds check skips FontSize when nothing is selected (-1) or the picker
                    // has more entries than listFontSize.
                    if (txtFontSize.SelectedIndex >= 0 && txtFontSize.SelectedIndex < listFontSize.Count)
                    {
                        resumeData.FontSize = listFontSize[txtFontSize.SelectedIndex];
                    }

                    // A font is written only when one is selected. With the "Ar" language setting,
                    // "Cairo" replaces whatever font was picked.
                    if(txtFontFamily.SelectedItem != null)
                        resumeData.FontFamily = App.Current.Settings.Language == "Ar" ? "Cairo" : txtFontFamily.SelectedItem.ToString();


                    // First Resume template Setup
                    foreach (ResumeBase resumeDetail in resumeTemplate.TemplatesData)
                    {
                        // Links each section back to the new resume model. The if/else chain below
                        // then gives each section at most one branch; a section of any other type
                        // only gets this link.
                        resumeDetail.Resume = resumeData;
                        if (resumeDetail is PersonalInformation)
                        {
                            // Setting the type of data in personal information section
                            PersonalInformation personalInformation = (PersonalInformation)resumeDetail;
                            // Each field gets a pair: Type sets what kind of value it holds
                            // (Normal, Title, HtmlString, Phone, Email, Url, Date and so on), and
                            // Tag ties it to the matching EditContactPage view.
                            personalInformation.FirstName.Type = StringValueTypes.Normal;
                            personalInformation.FirstName.Tag = EditContactPage.ViewTags.FirstName;
                            personalInformation.MiddleName.Type = StringValueTypes.Normal;
                            personalInformation.MiddleName.Tag = EditContactPage.ViewTags.MiddleName;
                            personalInformation.LastName.Type = StringValueTypes.Normal;
                            personalInformation.LastName.Tag = EditContactPage.ViewTags.LastName;
                            personalInformation.ExperienceLevel.Type = StringValueTypes.Normal;
                            personalInformation.ExperienceLevel.Tag = EditContactPage.ViewTags.ExperienceLevel;
                            personalInformation.Title.Type = StringValueTypes.Title;
                            personalInformation.Title.Tag = EditContactPage.ViewTags.Title;
                            // Free-form text such as the about-you field is typed as HtmlString,
                            // not Normal.
                            personalInformation.SomeThingAboutYou.Type = StringValueTypes.HtmlString;
                            personalInformation.SomeThingAboutYou.Tag = EditContactPage.ViewTags.AboutYou;
                            personalInformation.Phone.Type = StringValueTypes.Phone;
                            personalInformation.Phone.Tag = EditContactPage.ViewTags.Phone;
                            personalInformation.Email.Type = StringValueTypes.Email;
                            personalInformation.Email.Tag = EditContactPage.ViewTags.Email;
                            // Address is typed as HtmlString like the about-you text, not as plain
                            // Normal text.
                            personalInformation.Address.Type = StringValueTypes.HtmlString;
                            personalInformation.Address.Tag = EditContactPage.ViewTags.Address;
                            // LinkedIn and WebSite are both typed as Url.
                            personalInformation.LinkedIn.Type = StringValueTypes.Url;
                            personalInformation.LinkedIn.Tag = EditContactPage.ViewTags.LinkedIn;
                            personalInformation.WebSite.Type = StringValueTypes.Url;
                            personalInformation.WebSite.Tag = EditContactPage.ViewTags.WebSite;
                            personalInformation.DateOfBirth.Type = StringValueTypes.Date;
                            personalInformation.DateOfBirth.Tag = EditContactPage.ViewTags.DateOfBirth;
                            personalInformation.Gendar.Type = StringValueTypes.Normal;
                            personalInformation.Gendar.Tag = EditContactPage.ViewTags.Gender;
                            personalInformation.MaritalStatus.Type = StringValueTypes.Normal;
                            personalInformation.MaritalStatus.Tag = EditContactPage.ViewTags.MaritalStatus;
                            personalInformation.Nationality.Type = StringValueTypes.Normal;
                            personalInformation.Nationality.Tag = EditContactPage.ViewTags.Nationality;
                            personalInformation.Religion.Type = StringValueTypes.Normal;
                            personalInformation.Religion.Tag = EditContactPage.ViewTags.Religion;
                            personalInformation.SocialMedia.Type = StringValueTypes.HtmlString;
                            personalInformation.SocialMedia.Tag = EditContactPage.ViewTags.SocialMedia;
                        }
                        else if (resumeDetail is PersonalReferances)
                        {
                            // Setting the type of data in personal referance section
                            PersonalReferances personalReferances = (PersonalReferances)resumeDetail;
                            // Reference fields follow the same pattern: name and workplace are
                            // Normal, while email and phone get their own types.
                            personalReferances.RefereneName.Type = StringValueTypes.Normal;
                            personalReferances.RefereneName.Tag = EditContactPage.ViewTags.ReferenceName;
                            personalReferances.RefereneWorkPocket.Type = StringValueTypes.Normal;
                            personalReferances.RefereneWorkPocket.Tag = EditContactPage.ViewTags.ReferenceWorkplace;
                            personalReferances.RefEmail.Type = StringValueTypes.Email;
                            personalReferances.RefEmail.Tag = EditContactPage.ViewTags.ReferenceEmail;
                            personalReferances.RefPhone.Type = StringValueTypes.Phone;
                            personalReferances.RefPhone.Tag = EditContactPage.ViewTags.ReferencePhone;
                        }
                        else if (resumeDetail is Experience)
                        {
                            // Setting the type of data in experience section
                            Experience experience = (Experience)resumeDetail;
                            experience.Company.Type = StringValueTypes.Normal;
                            experience.Company.Tag = EditContactPage.ViewTags.ExperienceCompany;
                            experience.Department.Type = StringValueTypes.Normal;
                            experience.Department.Tag = EditContactPage.ViewTags.ExperienceDepartment;
                            // JobTitle gets the Title type, like the personal Title field;
                            // Description is HtmlString.
                            experience.JobTitle.Type = StringValueTypes.Title;
                            experience.JobTitle.Tag = EditContactPage.ViewTags.ExperienceJobTitle;
                            experience.Description.Type = StringValueTypes.HtmlString;
                            experience.Description.Tag = EditContactPage.ViewTags.ExperienceDescription;
                            // The still-working flag is a Checkbox, and start and end dates are
                            // Date values.
                            experience.StillWorkHere.Type = StringValueTypes.Checkbox;
                            experience.StillWorkHere.Tag = EditContactPage.ViewTags.ExperienceStillWorking;
                            experience.StartDate.Type = StringValueTypes.Date;
                            experience.StartDate.Tag = EditContactPage.ViewTags.ExperienceStartDate;
                            experience.EndDate.Type = StringValueTypes.Date;
                            experience.EndDate.Tag = EditContactPage.ViewTags.ExperienceEndDate;
                            experience.Location.Type = StringValueTypes.Normal;
                            experience.Location.Tag = EditContactPage.ViewTags.ExperienceLocation;
                        }
                        else if (resumeDetail is Education)
                        {
                            // Setting the type of data in education section
                            Education education = (Education)resumeDetail;
                            // Education fields mirror Experience: text fields are Normal,
                            // StillStudyingHere is a Checkbox and both dates are Date.
                            education.Institute.Type = StringValueTypes.Normal;
                            education.Institute.Tag = EditContactPage.ViewTags.EducationInstitute;
                            education.Degree.Type = StringValueTypes.Normal;
                            education.Degree.Tag = EditContactPage.ViewTags.EducationDegree;
                            education.StudyField.Type = StringValueTypes.Normal;
                            education.StudyField.Tag = EditContactPage.ViewTags.EducationStudyField;
                            education.Location.Type = StringValueTypes.Normal;
                            education.Location.Tag = EditContactPage.ViewTags.EducationLocation;
                            education.StillStudyingHere.Type = StringValueTypes.Checkbox;
                            education.StillStudyingHere.Tag = EditContactPage.ViewTags.EducationStillStudying;
                            education.StartDate.Type = StringValueTypes.Date;
                            education.StartDate.Tag = EditContactPage.ViewTags.EducationStartDate;
                            education.EndDate.Type = StringValueTypes.Date;
                            education.EndDate.Tag = EditContactPage.ViewTags.EducationEndDate;
                        }
                        else if (resumeDetail is Skills)
                        {
                            // Setting the type of data in skills section
                            Skills skills = (Skills)resumeDetail;
                            // Skills hold a list, so every entry is tagged separately. An empty
                            // list tags nothing.
                            foreach (var skill in skills.ListSkill)
                            {
                                // A skill name is HtmlString, its rate is chosen from items
                                // (SelectedItem) and its number is a Number.
                                skill.Name.Type = StringValueTypes.HtmlString;
                                skill.Name.Tag = EditContactPage.ViewTags.SkillName;
                                skill.Rate.Type = StringValueTypes.SelectedItem;
                                skill.Rate.Tag = EditContactPage.ViewTags.SkillRate;
                                skill.Number.Type = StringValueTypes.Number;
                                skill.Number.Tag = EditContactPage.ViewTags.SkillNumber;
                            }
                        }
                        else if (resumeDetail is Courcese)
                        {
                            // Setting the type of data in courcese section
                            Courcese courcese = (Courcese)resumeDetail;
                            // Course name and institute are Normal and the single course date is a
                            // Date.
                            courcese.Name.Type = StringValueTypes.Normal;
                            courcese.Name.Tag = EditContactPage.ViewTags.CourseName;
                            courcese.Institute.Type = StringValueTypes.Normal;
                            courcese.Institute.Tag = EditContactPage.ViewTags.CourseInstitute;
                            courcese.Date.Type = StringValueTypes.Date;
                            courcese.Date.Tag = EditContactPage.ViewTags.CourseDate;
                        }
                        else if (resumeDetail is Languages)
                        {
                            // Setting the type of data in languages section
                            Languages languages = (Languages)resumeDetail;
                            // Each language entry is tagged separately. Both the language name and
                            // the proficiency are SelectedItem values.
                            foreach (var language in languages.Languaget)
                            {
                                language.LanguageName.Type = StringValueTypes.SelectedItem;
                                language.LanguageName.Tag = EditContactPage.ViewTags.LanguageName;
                                language.Proficiency.Type = StringValueTypes.SelectedItem;
                                language.Proficiency.Tag = EditContactPage.ViewTags.LanguageProficiency;
                            }
                        }
                        else if (resumeDetail is Interests)
                        {
                            // Setting the type of data in interests section
                            Interests interests = (Interests)resumeDetail;
                            // Each interest in the list is typed as HtmlString with the Interest
                            // tag.
                            foreach (var interest in interests.TheInterests)
                            {
                                interest.TheInterest.Type = StringValueTypes.HtmlString;
                                interest.TheInterest.Tag = EditContactPage.ViewTags.Interest;
                            }
                        }
                        else if (resumeDetail is Volunteerings)
                        {
                            // Setting the type of data in volunteerings section
                            Volunteerings volunteerings = (Volunteerings)resumeDetail;
                            // Volunteering uses the same layout as Experience: text fields are
                            // Normal, Description is HtmlString, StillWorkHere is a Checkbox and
                            // both dates are Date.
                            volunteerings.EventName.Type = StringValueTypes.Normal;
                            volunteerings.EventName.Tag = EditContactPage.ViewTags.VolunteeringEventName;
                            volunteerings.Role.Type = StringValueTypes.Normal;
                            volunteerings.Role.Tag = EditContactPage.ViewTags.VolunteeringRole;
                            volunteerings.Organization.Type = StringValueTypes.Normal;
                            volunteerings.Organization.Tag = EditContactPage.ViewTags.VolunteeringOrganization;
                            volunteerings.Description.Type = StringValueTypes.HtmlString;
                            volunteerings.Description.Tag = EditContactPage.ViewTags.VolunteeringDescription;
                            volunteerings.StillWorkHere.Type = StringValueTypes.Checkbox;
                            volunteerings.StillWorkHere.Tag = EditContactPage.ViewTags.VolunteeringStillWorking;
                            volunteerings.StartDate.Type = StringValueTypes.Date;
                            volunteerings.StartDate.Tag = EditContactPage.ViewTags.VolunteeringStartDate;
                            volunteerings.EndDate.Type = StringValueTypes.Date;
                            volunteerings.EndDate.Tag = EditContactPage.ViewTags.VolunteeringEndDate;
                        }
                        else if (resumeDetail is Unknownsections)
                        {
                            // Setting the type of data in Unknownsections section
                            Unknownsections unknownsections = (Unknownsections)resumeDetail;
                            // Custom sections get a Normal title, two Normal subtitles and a
                            // Normal location, an HtmlString description and Date start and end
                            // dates.
                            unknownsections.TheTitle.Type = StringValueTypes.Normal;
                            unknownsections.TheTitle.Tag = EditContactPage.ViewTags.CustomTitle;
                            unknownsections.TheSubTitle1.Type = StringValueTypes.Normal;
                            unknownsections.TheSubTitle1.Tag = EditContactPage.ViewTags.CustomSubTitle1;
                            unknownsections.TheSubTitle2.Type = StringValueTypes.Normal;
                            unknownsections.TheSubTitle2.Tag = EditContactPage.ViewTags.CustomSubTitle2;
                            unknownsections.TheDescription.Type = StringValueTypes.HtmlString;
                            unknownsections.TheDescription.Tag = EditContactPage.ViewTags.CustomDescription;
                            unknownsections.TheLocation.Type = StringValueTypes.Normal;
                            unknownsections.TheLocation.Tag = EditContactPage.ViewTags.CustomLocation;
                            unknownsections.Startdate.Type = StringValueTypes.Date;
                            unknownsections.Startdate.Tag = EditContactPage.ViewTags.CustomStartDate;
                            unknownsections.Enddate.Type = StringValueTypes.Date;
                            unknownsections.Enddate.Tag = EditContactPage.ViewTags.CustomEndDate;
                        }
                    }

                    // Runs only after every section is tagged, so the model stores the template's
                    // section list and its counter in their prepared state.
                    resumeData.FirstResumeData = resumeTemplate.TemplatesData;
                    resumeData.DataCounter = resumeTemplate.DataCounter;
                    // Starts the model with an empty EmployeeHTML string rather than leaving it
                    // unset.
                    resumeData.EmployeeHTML = "";
                    // save the resume first details.
                    string res = resumeData.Add(resumeData, resumeTemplate.TemplatesData);
                    // The popup is closed only after Add returns, and res is reused for both the
                    // list entry and the new page.
                    await Navigation.RemovePopupPageAsync(this);
                    // Android records res in ListResumes.ResumeCatched and other platforms record
                    // it in LoadCreatedResumes.LoadList. Both branches then push the same
                    // AllTemplatesPage.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        ListResumes.ResumeCatched.Add(res);
                        // The list is updated before the push, so res is already recorded when the
                        // page opens.
                        await Application.Current.MainPage.Navigation.PushAsync(new AllTemplatesPage(res));
                    }
                    else
                    {
                        ResumeBuilder.PageModels.LoadCreatedResumes.LoadList.Add(res);
                        await Application.Current.MainPage.Navigation.PushAsync(new AllTemplatesPage(res));
                    }
                }
            }
        }
    }
}
