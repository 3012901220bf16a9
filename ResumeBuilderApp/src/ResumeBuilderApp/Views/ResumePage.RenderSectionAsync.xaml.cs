/*
 * Handles the choice a user makes in a resume section's popup menu. The sender's runtime type
 * picks what is acted on. For the entry menus, action 0 opens a modal editor bound to a new view
 * model of the entry, and action 1 removes the entry from the profile's list and deletes it from
 * the database. A menu of exactly the base type acts on a template section instead: hide, show,
 * move up or move down, applied to both TemplateSections and the layout's TemplateLayoutSections.
 * After a move each Order is renumbered from list position and the pages are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;

using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
	public partial class ResumePage : ContentPage
	{
		/// <summary>
		/// Being async void, the caller cannot await this method; control returns to it at the
		/// first await that does not complete at once.
		/// </summary>
		private async void RenderSectionAsync(SectionPopupMenu sender, ResumeViewModel.ResumeContentItem item)
		{
			// The is checks also match subclasses of each menu type. The exact-type check further
			// down keeps these entry menus out of the template-section branch.
			if (sender is EducationPopupMenu)
			{
				// Action values other than 0 and 1 match no case, so nothing happens.
				switch (item.Action)
				{
					case 0:
						// The editor also gets the template's EducationDates setting. The page and
						// its view model are both given the same Education object taken from
						// item.Item.
						var page = new EditEducationPage((Education)item.Item, App.Instance.Profile.ResumeTemplate.EducationDates) { BindingContext = new EditEducationPageViewModel((Education)item.Item) };
						await Navigation.PushModalAsync(page);
						break;
					case 1:
						Education education = (Education)item.Item;
						// The entry leaves the in-memory list before the database delete runs, so
						// if DeleteAsync throws, the list no longer holds it.
						App.Instance.Profile.Education.Remove(education);
						await App.Database.DeleteAsync(education);
						break;
				}
			}

			if (sender is ContactPopupMenu)
			{
				switch (item.Action)
				{
					case 0:
						var page = new EditContactPage((Contact)item.Item) { BindingContext = new EditContactPageViewModel((Contact)item.Item) };
						await Navigation.PushModalAsync(page);
						break;
					case 1:
						Contact contact = (Contact)item.Item;
						App.Instance.Profile.Contacts.Remove(contact);
						await App.Database.DeleteAsync(contact);
						break;
				}
			}

			if (sender is WebAddressPopupMenu)
			{
				switch (item.Action)
				{
					case 0:
						var page = new EditWebAddressPage((WebAddress)item.Item) { BindingContext = new EditWebAddressPageViewModel((WebAddress)item.Item) };
						await Navigation.PushModalAsync(page);
						break;
					case 1:
						WebAddress webaddress = (WebAddress)item.Item;
						App.Instance.Profile.WebAddresses.Remove(webaddress);
						await App.Database.DeleteAsync(webaddress);
						break;
				}
			}

			if (sender is ExperiencePopupMenu)
			{
				switch (item.Action)
				{
					case 0:
						var page = new EditExperiencePage((Experience)item.Item, App.Instance.Profile.ResumeTemplate.ExperienceDates) { BindingContext = new EditExperiencePageViewModel((Experience)item.Item) };
						await Navigation.PushModalAsync(page);
						break;
					case 1:
						Experience experience = (Experience)item.Item;
						App.Instance.Profile.Experiences.Remove(experience);
						await App.Database.DeleteAsync(experience);
						break;
				}
			}

			if (sender is TestimonialPopupMenu)
			{
				switch (item.Action)
				{
					case 0:
						var page = new EditTestimonialPage((Testimonial)item.Item, App.Instance.Profile.ResumeTemplate.TestimonialDates) { BindingContext = new EditTestimonialPageViewModel((Testimonial)item.Item) };
						await Navigation.PushModalAsync(page);
						break;
					case 1:
						Testimonial testimonial = (Testimonial)item.Item;
						App.Instance.Profile.Testimonials.Remove(testimonial);
						await App.Database.DeleteAsync(testimonial);
						break;
				}
			}

			if (sender is AchievementPopupMenu)
			{
				switch (item.Action)
				{
					case 0:
						var page = new EditAchievementPage((Achievement)item.Item, App.Instance.Profile.ResumeTemplate.AchievementDates) { BindingContext = new EditAchievementPageViewModel((Achievement)item.Item) };
						await Navigation.PushModalAsync(page);
						break;
					case 1:
						Achievement achievement = (Achievement)item.Item;
						App.Instance.Profile.Achievements.Remove(achievement);
						await App.Database.DeleteAsync(achievement);
						break;
				}
			}

			if (sender is SkillPopupMenu)
			{
				switch (item.Action)
				{
					case 0:
						var page = new EditSkillPage((Skill)item.Item) { BindingContext = new EditSkillPageViewModel((Skill)item.Item) };
						await Navigation.PushModalAsync(page);
						break;
					case 1:
						Skill skill = (Skill)item.Item;
						App.Instance.Profile.Skills.Remove(skill);
						await App.Database.DeleteAsync(skill);
						break;
				}
			}

			if (sender is EmploymentPopupMenu)
			{
				switch (item.Action)
				{
					case 0:
						var page = new EditEmploymentPage((Employment)item.Item) { BindingContext = new EditEmploymentPageViewModel((Employment)item.Item) };
						await Navigation.PushModalAsync(page);
						break;
					case 1:
						Employment employment = (Employment)item.Item;
						App.Instance.Profile.Employment.Remove(employment);
						await App.Database.DeleteAsync(employment);
						break;
				}
			}

			if (sender is LanguagePopupMenu)
			{
				switch (item.Action)
				{
					case 0:
						var page = new EditLanguagePage((Models.Language)item.Item) { BindingContext = new EditLanguagePageViewModel((Models.Language)item.Item) };
						await Navigation.PushModalAsync(page);
						break;
					case 1:
						Models.Language language = (Models.Language)item.Item;
						App.Instance.Profile.Languages.Remove(language);
						await App.Database.DeleteAsync(language);
						break;
				}
			}

			// Exact type comparison, so subclasses handled above never reach here. item.Item must
			// be a TemplateSection and the menu's BindingContext a TemplateLayoutSection, or the
			// casts throw InvalidCastException.
			if (sender.GetType() == typeof(SectionPopupMenu))
			{
				TemplateSection templateSection = (TemplateSection)item.Item;
				TemplateLayoutSection templateLayoutSection = (TemplateLayoutSection)((SectionPopupMenu)sender).BindingContext;

				switch (item.Action)
				{
					case 0:
						// Both flags change, but only the template section is written to the
						// database; the layout section's flag stays in memory.
						templateLayoutSection.IsVisible = false;
						templateSection.IsVisible = false;
						await App.Database.SaveAsync(templateSection);
						break;
					case 1:
						templateLayoutSection.IsVisible = true;
						templateSection.IsVisible = true;
						await App.Database.SaveAsync(templateSection);
						break;
					case 2:
						// Index 0 cannot move up, nor a section with no visible one before it.
						if (App.Instance.Profile.ResumeTemplate.TemplateSections.IndexOf(templateSection) > 0 && App.Instance.Profile.ResumeTemplate.TemplateSections.Any(x => x.Order < templateSection.Order && x.IsVisible))
						{
							// Example with Order equal to index: the list is [A,B,C(hidden),D] and
							// D moves up. _previous is B at 1. Removing D gives [A,B,C], and
							// inserting at 1 gives [A,D,B,C]. Because idx is greater than
							// previous, the removal does not shift previous.
							int idx = App.Instance.Profile.ResumeTemplate.TemplateSections.IndexOf(templateSection);
							// Last() picks the nearest visible section before this one only while
							// the list stays sorted by Order, which the renumbering below keeps
							// true.
							TemplateSection _previous = App.Instance.Profile.ResumeTemplate.TemplateSections.Where(x => x.Order < templateSection.Order && x.IsVisible).Last();
							int previous = App.Instance.Profile.ResumeTemplate.TemplateSections.IndexOf(_previous);
							App.Instance.Profile.ResumeTemplate.TemplateSections.RemoveAt(idx);
							App.Instance.Profile.ResumeTemplate.TemplateSections.Insert(previous, templateSection);

							TemplateLayoutSection layout = templateLayoutSection;
							idx = App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.IndexOf(templateLayoutSection);
							// The same step is applied to the layout list, using the layout
							// sections' own Order and IsVisible. The guard above checked only the
							// template list, so Last() throws here if no visible layout section
							// comes before this one.
							previous = App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.IndexOf(App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.Where(x => x.Order < templateLayoutSection.Order && x.IsVisible).Last());
							App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.RemoveAt(idx);
							App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.Insert(previous, layout);
						}
						break;
					case 3:
						// Moves only if this section sits before the last visible one. If no
						// section is visible, Last() throws.
						if (App.Instance.Profile.ResumeTemplate.TemplateSections.IndexOf(templateSection) < App.Instance.Profile.ResumeTemplate.TemplateSections.IndexOf(App.Instance.Profile.ResumeTemplate.TemplateSections.Where(x => x.IsVisible).Last()))
						{
							int idx = App.Instance.Profile.ResumeTemplate.TemplateSections.IndexOf(templateSection);
							// Example: the list is [A,B(hidden),C,D] and A moves down. _next is C
							// at 2. Removing A gives [B,C,D], and inserting at 2 gives [B,C,A,D].
							// The removal shifts C down one place, so A lands just after C.
							TemplateSection _next = App.Instance.Profile.ResumeTemplate.TemplateSections.Where(x => x.Order > templateSection.Order && x.IsVisible).First();
							int next = App.Instance.Profile.ResumeTemplate.TemplateSections.IndexOf(_next);
							App.Instance.Profile.ResumeTemplate.TemplateSections.RemoveAt(idx);
							App.Instance.Profile.ResumeTemplate.TemplateSections.Insert(next, templateSection);

							TemplateLayoutSection layout = templateLayoutSection;
							idx = App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.IndexOf(templateLayoutSection);
							// First() throws if no visible layout section follows this one.
							next = App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.IndexOf(App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.Where(x => x.Order > templateLayoutSection.Order && x.IsVisible).First());
							App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.RemoveAt(idx);
							App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.Insert(next, layout);
						}
						break;
				}
				// A move renumbers Order by list position and saves it, so the next move finds the
				// right neighbour and the new order survives a restart.
				if (item.Action == 2 || item.Action == 3)
				{
					// Every template section is saved one at a time, whether or not its Order
					// changed.
					for (int i = 0; i < App.Instance.Profile.ResumeTemplate.TemplateSections.Count; i++)
					{
						App.Instance.Profile.ResumeTemplate.TemplateSections[i].Order = i;
						await App.Database.SaveAsync(App.Instance.Profile.ResumeTemplate.TemplateSections[i]);
					}
					// Layout Orders are renumbered in memory only; no save is made for them.
					for (int i = 0; i < App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections.Count; i++)
						App.Instance.Profile.ResumeTemplate.TemplateLayout.TemplateLayoutSections[i].Order = i;
				}
				// This runs after every template-section action, including hide and show, but not
				// after the entry-menu actions above.
				ViewModel.SetPages();
			}
		}
	}
}
