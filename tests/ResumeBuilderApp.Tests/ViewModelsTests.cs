/*
 * Drives the view models the way the pages do, against the app's own database opened in a
 * temporary folder. A module initializer sets App.StoragePath when the assembly loads.
 * ViewModelsTests' static constructor then starts the app once and loads the account and profile.
 * Most tests call NewCurrentResume to get a fresh résumé made current, act through a view model's
 * methods or commands, and load the résumé back with ReadBack to check what was stored. Calls that
 * hand back nothing to await go through AsyncVoid.Run before the assertions. The tests share App's
 * statics, so the collection runs them one at a time, and tests that change an App static put it
 * back in a finally block.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderServer;
using Xamarin.Forms;
using Xunit;

namespace ResumeBuilderApp.Tests
{
    /// <summary>
    /// Views2Tests joins this collection, so its page tests never run alongside these view-model
    /// tests over the same App statics.
    /// </summary>
    [CollectionDefinition("ViewModels", DisableParallelization = true)]
    public class ViewModelsCollection
    {
        /// <summary>
        /// Every test that starts the App opens its database here, in a temporary folder.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void UseTemporaryDatabase()
        {
            // The module initializer runs when the assembly loads, before any static constructor
            // starts the app. Every App start in the assembly therefore opens a database in a new
            // temporary folder.
            App.StoragePath = System.IO.Path.Combine(System.IO.Directory.CreateTempSubdirectory("resumebuilder-").FullName, "resumes.db3");
        }
    }

    /// <summary>
    /// The view-model jobs whose path reads no hidden string, driven through the view models' own
    /// commands and methods against the app's database in a temporary folder.
    /// </summary>
    [Collection("ViewModels")]
    public class ViewModelsTests
    {
        /// <summary>
        /// The static constructor runs once, before the first test of the class. It cannot await,
        /// so it blocks on Wait and Result.
        /// </summary>
        static ViewModelsTests()
        {
            Forms.Init();
            // The stop that Start returns is not checked here. The tests rely only on the App
            // statics that the start leaves loaded.
            TestApp.Start();
            // A web account left by another test would make the saves synchronise with the web service.
            DependencyService.Get<ResumeService>().RegisterUser().Wait();
            // The account and the profile, as the side menu loads them.
            App.CurrentAccount = DependencyService.Get<AccountService>().GetDefaultAccount().Result;
            App.CurrentProfile = DependencyService.Get<AccountService>().GetProfileAsync().Result;
        }

        static ResumeService2 Resumes => DependencyService.Get<ResumeService2>();

        /// <summary>
        /// A new résumé in the database, made the current one, as the résumé list leaves it.
        /// </summary>
        static async Task<Resume> NewCurrentResume()
        {
            // A Guid in the name keeps résumés made by different tests apart in the shared
            // database.
            var resume = await Resumes.CreateResumeAsync("Test " + Guid.NewGuid());
            // The résumé is added to App.Resumes and made current by hand. The view models created
            // afterwards read App's statics rather than the database.
            App.Resumes.Add(resume);
            App.CurrentResume = resume;
            return resume;
        }

        static Task<Resume> ReadBack(Resume resume) => DependencyService.Get<ResumeService>().LoadResumeByIdAsync(resume.Uuid);

        [Fact]
        public async Task StartLoadsTheCurrentResumeFromTheDatabase()
        {
            // After start, App.Resumes must be non-empty and hold the current résumé, and that
            // résumé must already be stored.
            Assert.NotEmpty(App.Resumes);
            Assert.Contains(App.CurrentResume, App.Resumes);
            Assert.NotNull(await ReadBack(App.CurrentResume));
        }

        [Fact]
        public async Task CreatingAResumeAddsItToTheAppTheListAndTheSideMenu()
        {
            var menu = new LeftMenuViewModel();
            var viewModel = new ResumeListViewModel();
            var name = "Created " + Guid.NewGuid();

            // The side menu is created before the résumé. The single matching menu item below
            // shows that the menu follows résumés added after it was built.
            AsyncVoid.Run(() => viewModel.CreateNewResume(name));

            var created = App.Resumes.Single(r => r.Name == name);
            Assert.Contains(created, viewModel.Resumes);
            Assert.Equal(name, (await ReadBack(created)).Name);
            Assert.Single(menu.MenuItems, item => item.Type == MenuItemType.Resume && item.Title == name);
        }

        [Fact]
        public async Task RenamingAResumeSavesTheNewName()
        {
            var resume = await NewCurrentResume();
            var viewModel = new ResumeListViewModel();

            // The new name must reach the database, not only the objects in memory.
            await viewModel.RenameResumeAsync(resume, "Renamed");

            Assert.Equal("Renamed", (await ReadBack(resume)).Name);
        }

        [Fact]
        public async Task DeletingTheCurrentResumeRemovesItAndMovesToAnother()
        {
            var resume = await NewCurrentResume();
            var viewModel = new ResumeListViewModel();

            // Deleting the current résumé must remove it from App, from the list and from storage,
            // where GetResume then returns null. Another résumé becomes current.
            AsyncVoid.Run(() => viewModel.DeleteResume(resume));

            Assert.DoesNotContain(resume, App.Resumes);
            Assert.DoesNotContain(resume, viewModel.Resumes);
            Assert.Null(await DependencyService.Get<ResumeService>().GetResume(resume.Uuid));
            Assert.NotSame(resume, App.CurrentResume);
        }

        [Fact]
        public async Task DeletingTheLastResumeCreatesADefaultOne()
        {
            // App.Resumes is replaced by a one-item list, so the other résumés are kept here and
            // added back to the new list in finally.
            var saved = App.Resumes.ToList();
            var resume = await NewCurrentResume();
            App.Resumes = new System.Collections.Generic.List<Resume> { resume };
            try
            {
                // Deleting the only résumé must leave exactly one new résumé, with another Uuid.
                // It is made current and saved.
                AsyncVoid.Run(() => new ResumeListViewModel().DeleteResume(resume));

                var created = Assert.Single(App.Resumes);
                Assert.NotEqual(resume.Uuid, created.Uuid);
                Assert.Same(created, App.CurrentResume);
                Assert.NotNull(await ReadBack(created));
            }
            finally
            {
                foreach (var r in saved)
                    App.Resumes.Add(r);
            }
        }

        [Fact]
        public async Task AddingSectionsSavesOneOfTheChosenTypeEach()
        {
            var resume = await NewCurrentResume();
            var viewModel = new AddSectionViewModel();

            // Education and work experience each add one section to the one the new résumé already
            // has, giving two of each. JobPosting9 is selected and then cleared, so it adds
            // nothing. CustomJobPosting adds a single text section under that heading.
            viewModel.SetOptionSelected(TemplateText.EducationHeading2, true);
            viewModel.SetOptionSelected(TemplateText.WorkExperienceHeading2, true);
            viewModel.SetOptionSelected(TemplateText.JobPosting9, true);
            viewModel.SetOptionSelected(TemplateText.JobPosting9, false);
            viewModel.SetOptionSelected(TemplateText.CustomJobPosting, true);
            AsyncVoid.Run(viewModel.SaveData);

            var saved = await ReadBack(resume);
            Assert.Equal(2, saved.EducationSections.Count);
            Assert.Equal(2, saved.ExperienceSections.Count);
            Assert.Single(saved.TextSections, s => s.Heading == TemplateText.CustomJobPosting);
            Assert.DoesNotContain(saved.TextSections, s => s.Heading == TemplateText.JobPosting9);
        }

        [Fact]
        public async Task EditingTheContactSavesIt()
        {
            var resume = await NewCurrentResume();
            // The view model edits the same contact section object, and Save writes it.
            var viewModel = new EditContactViewModel(resume.ContactSections.First());

            viewModel.Section.Firstname = "Ada";
            viewModel.Section.Email = "ada@example.com";
            await viewModel.Save();

            var contact = (await ReadBack(resume)).ContactSections.Single();
            Assert.Equal("Ada", contact.Firstname);
            Assert.Equal("ada@example.com", contact.Email);
        }

        [Fact]
        public async Task EditingATextSectionSavesIt()
        {
            var resume = await NewCurrentResume();
            var section = resume.TextSections.First();
            var viewModel = new EditTextViewModel(section);

            viewModel.Section.Text = "<p>Ten years of work.</p>";
            await viewModel.Save();

            Assert.Equal("<p>Ten years of work.</p>", (await ReadBack(resume)).TextSections.Single(s => s.Uuid == section.Uuid).Text);
        }

        [Fact]
        public async Task AddingThenEditingAnEducationSavesOneEntry()
        {
            var resume = await NewCurrentResume();
            var section = resume.EducationSections.First();
            var viewModel = new EditEducationViewModel(new Education { EducationSection = section, School = "First School" });
            // The first year option is chosen, and its Key is what must be stored as StartDate.
            viewModel.SelectedStartDate = viewModel.YearOptions.First();

            // Saving a new education adds exactly one entry to the résumé's only education
            // section.
            await viewModel.SaveEducationAsync();

            var added = Assert.Single((await ReadBack(resume)).EducationSections.Single().Educations);
            Assert.Equal("First School", added.School);
            Assert.Equal(viewModel.YearOptions.First().Key, added.StartDate);

            // Editing the stored entry must overwrite it; the section still holds a single entry,
            // now with the new school.
            var edit = new EditEducationViewModel(section.Educations.Single());
            edit.Education.School = "Second School";
            await edit.SaveEducationAsync();

            Assert.Equal("Second School", Assert.Single((await ReadBack(resume)).EducationSections.Single().Educations).School);
        }

        [Fact]
        public async Task AddingThenEditingAnExperienceSavesOneEntry()
        {
            var resume = await NewCurrentResume();
            var section = resume.ExperienceSections.First();
            var viewModel = new EditExperienceViewModel(new Experience { ExperienceSection = section, Company = "First Company" });

            // The new experience must be stored as the only entry of its section.
            await viewModel.SaveAsync();

            Assert.Equal("First Company", Assert.Single((await ReadBack(resume)).ExperienceSections.Single().Experiences).Company);

            // Saving the edited entry keeps its unchanged Company and adds the new Position
            // without creating a second entry.
            var edit = new EditExperienceViewModel(section.Experiences.Single());
            edit.Experience.Position = "Lead";
            await edit.SaveAsync();

            var saved = Assert.Single((await ReadBack(resume)).ExperienceSections.Single().Experiences);
            Assert.Equal("First Company", saved.Company);
            Assert.Equal("Lead", saved.Position);
        }

        [Fact]
        public async Task AddingLettersCreatesOneOfEachChosenType()
        {
            var resume = await NewCurrentResume();
            var viewModel = new AddLetterViewModel();

            // Each option label becomes the name of one letter, and the letter's type follows that
            // label.
            viewModel.SetOptionSelected("Cover Letter", true);
            viewModel.SetOptionSelected("Follow Up Letter", true);
            AsyncVoid.Run(viewModel.Generate);

            var letters = (await ReadBack(resume)).Letters;
            Assert.Equal(LetterType.CoverLetter, letters.Single(l => l.Name == "Cover Letter").Type);
            Assert.Equal(LetterType.FollowUpLetter, letters.Single(l => l.Name == "Follow Up Letter").Type);
        }

        [Fact]
        public async Task MovingAndRemovingSectionsInTheLayoutSavesTheOrder()
        {
            var resume = await NewCurrentResume();
            var viewModel = new ResumeLayoutViewModel();
            // The layout view model reads the current résumé's sections when it is built, so the
            // new résumé must already be current.
            var first = viewModel.Sections[0];
            var second = viewModel.Sections[1];

            // Moving the first section down one place swaps the first two, both in storage and in
            // the view model's list. Assert.Same shows the list moves the same instances.
            await viewModel.MoveItemDown(first, 1);
            Assert.Equal(new[] { second.Uuid, first.Uuid }, (await ReadBack(resume)).Sections.Take(2).Select(s => s.Uuid));
            Assert.Same(second, viewModel.Sections[0]);

            await viewModel.MoveItemUp(first, 1);
            Assert.Equal(new[] { first.Uuid, second.Uuid }, (await ReadBack(resume)).Sections.Take(2).Select(s => s.Uuid));

            // A removed section must leave both the stored résumé and the view model's list.
            await viewModel.RemoveItem(second);
            Assert.DoesNotContain((await ReadBack(resume)).Sections, s => s.Uuid == second.Uuid);
            Assert.DoesNotContain(second, viewModel.Sections);
        }

        [Fact]
        public async Task EditingALetterSavesIt()
        {
            var resume = await NewCurrentResume();
            resume.CreateLetter(LetterType.CoverLetter, "Letter");
            // The letter is saved before the view model is built, so SaveLetterAsync updates a
            // stored letter rather than adding one.
            await Resumes.UpdateResumeAsync(resume);
            var viewModel = new EditLetterViewModel(resume.Letters.Single());

            viewModel.Letter.Body = "<p>Dear team,</p>";
            await viewModel.SaveLetterAsync();

            Assert.Equal("<p>Dear team,</p>", (await ReadBack(resume)).Letters.Single().Body);
        }

        [Fact]
        public async Task RatingTheAppIsSavedInTheProfile()
        {
            // Rated must leave RateAppRated true in the stored profile.
            await new RateAppViewModel().RunRateAppAsync(RateAppAction.Rated);

            Assert.True((await DependencyService.Get<AccountService>().GetProfileAsync()).RateAppRated);
        }

        [Fact]
        public async Task SendingOffersTheLettersAndTheRatePromptOnlyToAPaidAccount()
        {
            var resume = await NewCurrentResume();
            resume.CreateLetter(LetterType.FollowUpLetter, "Thanks");
            var local = App.CurrentAccount;

            var viewModel = new ResumeSendViewModel();

            // The options begin with Guid.Empty, followed by the résumé's letters. The letter is
            // created after the résumé is made current and before the view model is built.
            Assert.Equal(new[] { Guid.Empty, resume.Letters.Single().Uuid }, viewModel.ResumeLetterOptions.Select(o => o.Key));
            Assert.True(viewModel.ResumeLetterOptionsVisible);
            // The local account from start-up cannot send. A premium account can send only while
            // DateSubscriptionEnd is in the future; a day in the past turns CanSend off.
            Assert.False(viewModel.CanSend());
            try
            {
                App.CurrentAccount = new Account { Type = AccountType.Premium, DateSubscriptionEnd = DateTime.UtcNow.AddDays(1) };
                Assert.True(viewModel.CanSend());
                App.CurrentAccount.DateSubscriptionEnd = DateTime.UtcNow.AddDays(-1);
                Assert.False(viewModel.CanSend());
            }
            finally
            {
                // Restoring the account keeps a premium account from carrying over into later
                // tests.
                App.CurrentAccount = local;
            }
        }

        [Fact]
        public async Task RegisteringLogsInAndASecondRegistrationShowsTheServerError()
        {
            await using var server = AccountServer.Create(0);
            await server.StartAsync();
            // The web client takes its address from this variable, which is set to the URL the
            // server reports.
            Environment.SetEnvironmentVariable("RESUMEBUILDER_WEBAPI_URL", server.Urls.Single());
            // The web client reads the address once: a new one for this server.
            DependencyService.RegisterSingleton(new AccountService2());
            var local = App.CurrentAccount;
            Account loggedIn = null;
            var listener = new object();
            // The handler records the account sent with the LoggedIn message, so the test can
            // check it is the same object App now holds as current.
            MessagingCenter.Subscribe<LoginViewModel, Account>(listener, MessageKeys.LoggedIn, (sender, account) => loggedIn = account);
            try
            {
                var viewModel = new LoginViewModel { RegisterEmail = "ann" + Guid.NewGuid().ToString("N") + "@mail.example", RegisterPassword = "secret" };

                // The command is run through AsyncVoid.Run, so the asserts see its finished result
                // and IsBusy is back to false.
                AsyncVoid.Run(() => viewModel.RegisterCommand.Execute(null));

                // On success RegisterError is the empty string, not null, and the current account
                // is the registered web account.
                Assert.Equal("", viewModel.RegisterError);
                Assert.Equal(viewModel.RegisterEmail, App.CurrentAccount.Email);
                Assert.False(App.CurrentAccount.IsLocalAccount);
                Assert.Same(App.CurrentAccount, loggedIn);
                Assert.False(viewModel.IsBusy);

                var again = new LoginViewModel { RegisterEmail = viewModel.RegisterEmail, RegisterPassword = "other" };
                AsyncVoid.Run(() => again.RegisterCommand.Execute(null));

                // The server's refusal text surfaces unchanged in the second view model's
                // RegisterError.
                Assert.Equal("Email already registered", again.RegisterError);
            }
            finally
            {
                // The finally block unsubscribes the listener, brings back the local account and
                // stops the server, even when an assertion fails.
                MessagingCenter.Unsubscribe<LoginViewModel, Account>(listener, MessageKeys.LoggedIn);
                await DependencyService.Get<ResumeService>().RegisterUser();
                App.CurrentAccount = await DependencyService.Get<AccountService>().GetDefaultAccount();
                await server.StopAsync();
            }
        }

    }
}
