/*
 * Routes a tapped resume section to the screen that edits it. HandleSectionMenuAsync stores the
 * tapped item as selectedSection, then matches its Name string. Depending on the match it pushes
 * an edit page onto the main page's navigation stack, opens a modal, or shows an alert. Most pages
 * receive the section's Link. Sections that hold dated entries also get a fresh model whose date
 * is preset to the current time.
 */
using System;
using Xamarin.Forms;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Views;
using Newtonsoft.Json;
using ResumeBuilderApp.Models.Scrapping.Indeed;
using System.Net.Http;
using ResumeBuilderApp.Models.Scrapping.Monster;
using HtmlAgilityPack;
using ResumeBuilderApp.Tests;
using ResumeBuilderApp.Models.Scrapping;
using ResumeBuilderApp.Models.Scrapping.ResumeBuilderIO;
using JsonSubTypes;
using ResumeBuilderApp.Models.Scrapping.Meta;
using ResumeBuilderApp.Tests.Experimental;
using Rg.Plugins.Popup.Extensions;
using ResumeBuilderApp.Models.BelroVexResumes;

namespace ResumeBuilderApp.ViewModels
{
	public partial class ResumeViewModel : BaseViewModel
	{
        /// <summary>
        /// Being async void, this cannot be awaited by its caller. Control returns to the caller at
        /// the first await, and exceptions thrown after that point do not reach the caller.
        /// </summary>
        private async void HandleSectionMenuAsync(SectionPopupMenu sectionPopupMenu, ResumeContentItem item)
        {



            // This is assigned before any await, so the view model already holds the tapped item
            // when control first returns to the caller.
            selectedSection = item;



            // Matching is exact and case-sensitive. A name that matches no case leaves the method
            // without navigating or alerting.
            switch (selectedSection.Name)
            {



                // This is the only case that hands the section's Value to a pushed edit page along
                // with its Link.
                case "Source":

                    await App.Current.MainPage.Navigation.PushAsync(new EditCreditPage(selectedSection.Value, selectedSection.Link));
                    break;



                    // The contact editor opens modally, unlike most other sections, which are
                    // pushed onto the stack.
                    case "Name":
                    await App.Current.MainPage.Navigation.PushModalAsync(new EditContactPage(selectedSection.Link));


                    break;



                // UserTitle, Address, Telephone and EMail have no editor of their own. Each only
                // shows an alert pointing the user to the contact section.
                case "UserTitle":

                    await Application.Current.MainPage.DisplayAlert("", "Please Edit in Contact Section.", "Ok");

                    break;



                case "Address":

                    await Application.Current.MainPage.DisplayAlert("", "Please Edit in Contact Section.", "Ok");

                    break;



                case "Telephone":

                    await Application.Current.MainPage.DisplayAlert("", "Please Edit in Contact Section.", "Ok");

                    break;



                case "EMail":

                    await Application.Current.MainPage.DisplayAlert("", "Please Edit in Contact Section.", "Ok");

                    break;



                case "Summary":

                    await App.Current.MainPage.Navigation.PushAsync(new EditSummaryPage(selectedSection.Link));

                    break;



                // The storage permission check is awaited first. CapturePage opens modally with
                // the section Value and a fixed mode string only when permission is granted;
                // otherwise an error alert is shown.
                case "Politic":
                    if(await AppUtility.CheckAndRequestStoragePermission())
                        await App.Current.MainPage.Navigation.PushModalAsync(new CapturePage(selectedSection.Value, "EditToggled"));
                    else
                        await Application.Current.MainPage.DisplayAlert("Error", "Permission Required to Save the Image.", "Ok");



                    break;

                // Unlike the Skill case, this opens the skill editor without passing a Link.
                case "ContactSkill":
                    await App.Current.MainPage.Navigation.PushAsync(new EditSkillPage());


                    break;

                case "Experienced":
                    {
                        // The Experienced model sets ToDate directly, formatted as four-digit
                        // year, month and day joined by dashes.
                        Experienced employee = new Experienced();
                        employee.ToDate = DateTime.Now.ToString("yyyy-MM-dd");

                        await App.Current.MainPage.Navigation.PushAsync(new EditExperience(selectedSection.Link, employee));
                    }
                    break;
                case "Experience":
                    {
                        Experience employee = new Experience();
                        // Experience instead takes its WorkDate from the PublicApi helper. It
                        // opens the same EditExperience page as Experienced, but with a different
                        // model type.
                        employee.WorkDate = PublicApi.GetSpecificDateAsString(DateTime.Now);

                        await App.Current.MainPage.Navigation.PushAsync(new EditExperience(selectedSection.Link, employee));
                    }
                    break;

                case "Course":
                    {
                        // Course, Education, Volunteer and Extacurricular follow the same pattern:
                        // build an empty model, stamp WorkDate with the current date, then push
                        // the matching editor with the Link and that model.
                        Course employee = new Course();
                        employee.WorkDate = PublicApi.GetSpecificDateAsString(DateTime.Now);



                        await App.Current.MainPage.Navigation.PushAsync(new EditCousePage(selectedSection.Link, employee));
                    }


                    break;



                case "Education":
                    {
                        Education employee = new Education();
                        employee.WorkDate = PublicApi.GetSpecificDateAsString(DateTime.Now);

                        await App.Current.MainPage.Navigation.PushAsync(new EditEducationPage(selectedSection.Link, employee));
                    }


                    break;



                case "Volunteer":
                    {
                        Volunteer Volunteere = new Volunteer();
                        Volunteere.WorkDate = PublicApi.GetSpecificDateAsString(DateTime.Now);
                        await App.Current.MainPage.Navigation.PushAsync(new EditVoluteerPage(selectedSection.Link, Volunteere));
                    }

                    break;



                // The case label must match the incoming Name exactly as spelled here, even though
                // the model and page names differ from it.
                case "Extacurricular":
                    {
                        Extracurricular employee = new Extracurricular();
                        employee.WorkDate = PublicApi.GetSpecificDateAsString(DateTime.Now);

                        await App.Current.MainPage.Navigation.PushAsync(new EditExtracurricularPage(selectedSection.Link, employee));
                    }


                    break;



                case "Skill":
                    await App.Current.MainPage.Navigation.PushAsync(new EditSkillPage(selectedSection.Link));


                    break;



                case "Language":
                    await App.Current.MainPage.Navigation.PushAsync(new EditLanguagePage(selectedSection.Link));

                    break;



                // Both names share one bottom-sheet editor, which receives the Link and an empty
                // string.
                case "Statement": case "Travellerism":
                    await App.Current.MainPage.Navigation.PushAsync(new NormalBottomSheet(selectedSection.Link, ""));


                    break;



                case "Signature":
                    await App.Current.MainPage.Navigation.PushAsync(new EditSignaturePage(selectedSection.Link));

                    break;



                case "CareerObjective":
                    await App.Current.MainPage.Navigation.PushAsync(new EditCareerObjectivePage(selectedSection.Link));

                    break;



                case "Portal":
                    await App.Current.MainPage.Navigation.PushAsync(new EditPortalPage(selectedSection.Link));


                    break;



                case "Platform":
                    await App.Current.MainPage.Navigation.PushAsync(new EditPlatformPage(selectedSection.Link));


                    break;



                // Personalia opens its editor without any section data.
                case "Personalia":
                    await App.Current.MainPage.Navigation.PushAsync(new EditPersonaliaPage());

                    break;



                case "Services":
                    await App.Current.MainPage.Navigation.PushAsync(new EditServie(selectedSection.Link));


                    break;



                case "Interest":
                    await App.Current.MainPage.Navigation.PushAsync(new EditInterestPage(selectedSection.Link));


                    break;



                case "Hobby":
                    await App.Current.MainPage.Navigation.PushAsync(new EditHobbyPage(selectedSection.Link));


                    break;



                case "Certificate":
                    await App.Current.MainPage.Navigation.PushAsync(new EditCertificatePage(selectedSection.Link));


                    break;



                // This is the last handled name. Anything after it in the section list is ignored
                // by the switch.
                case "Reference":
                    await App.Current.MainPage.Navigation.PushAsync(new EditReferencePage(selectedSection.Link));


                    break;









            }



        }

    }
}
