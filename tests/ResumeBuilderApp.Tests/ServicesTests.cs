/*
 * Runs the services end to end against a database file in a temporary folder shared by every test
 * of the class. The constructor initialises Xamarin.Forms and points App.StoragePath at that file
 * before each test. Services are fetched from DependencyService on each use. The first test edits
 * a résumé through ResumeService2, then compares the Outline of the edited résumé with what
 * ResumeService loads back. The second checks the profile counters kept by AccountService, and the
 * third registers through the web client against a local AccountServer.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using ResumeBuilderServer;
using Xamarin.Forms;
using Xunit;
using static ResumeBuilderApp.Services.WebApiExceptions;

namespace ResumeBuilderApp.Tests
{
    public class ServicesTests
    {
        /// <summary>
        /// The field is static, so the folder is created once, when the type is first used, and
        /// every test of the class shares the same database file.
        /// </summary>
        static readonly string databaseFolder = Directory.CreateTempSubdirectory("services-tests").FullName;

        public ServicesTests()
        {
            Forms.Init();
            // App.StoragePath is a static that every test writes. Because of this, the assembly
            // runs its tests one at a time.
            App.StoragePath = Path.Combine(databaseFolder, "resumes.db3");
        }

        /// <summary>
        /// Each access calls DependencyService.Get, so a service registered later in a test is the
        /// one returned.
        /// </summary>
        static ResumeService2 Editing => DependencyService.Get<ResumeService2>();

        static ResumeService Database => DependencyService.Get<ResumeService>();

        // What a résumé holds, in order, without its ids: read back from the database it must match.
        static string Outline(Resume resume) =>
            resume.Name + " | " + string.Join(", ", resume.Sections.Select(section => section.Type + ":" + section.Heading
                + (section is ExperienceSection experiences
                    ? "[" + string.Join(",", experiences.Experiences.OrderBy(e => e.SortOrder).Select(e => e.Company)) + "]"
                    : "")))
            + " | " + string.Join(", ", resume.Letters.OrderBy(l => l.SortOrder).Select(l => l.Type + ":" + l.Name));

        [Fact]
        public async Task EditedResumeIsReadBackWholeFromTheDatabase()
        {
            // The default résumé must hold exactly one experience section and one text section
            // headed "More Section"; the Single calls below throw otherwise.
            Resume resume = await Editing.CreateDefaultResumeAsync();
            App.CurrentResume = resume;

            // CreateSection changes only the résumé in memory; UpdateResumeAsync is what writes it
            // to the database.
            resume.CreateSection(SectionType.Text, "Skills");
            await Editing.UpdateResumeAsync(resume);
            await Editing.DeleteSectionAsync(resume.TextSections.Single(s => s.Heading == "More Section"));

            ExperienceSection jobs = resume.ExperienceSections.Single();
            // Each company is added and saved in turn. SortSectionItems is given the Uuids in
            // their current SortOrder, so after the loop the order is Alpha, Beta, Gamma.
            foreach (string company in new[] { "Alpha", "Beta", "Gamma" })
            {
                resume.AddExperience(jobs.Uuid, new Experience { Company = company });
                resume.SortSectionItems(jobs.Uuid, jobs.Experiences.OrderBy(e => e.SortOrder).Select(e => e.Uuid).ToList());
                await Editing.UpdateResumeAsync(resume);
            }
            Experience Job(string company) => jobs.Experiences.Single(e => e.Company == company);

            // Trace: Alpha, Beta, Gamma; Alpha moves down one to give Beta, Alpha, Gamma; Gamma
            // then moves up one to give Beta, Gamma, Alpha.
            await Editing.MoveExperienceAsync(Job("Alpha"), 1);
            await Editing.MoveExperienceAsync(Job("Gamma"), -1);
            Assert.Equal(new[] { "Beta", "Gamma", "Alpha" }, jobs.Experiences.OrderBy(e => e.SortOrder).Select(e => e.Company));

            resume.CreateLetter(LetterType.CoverLetter, "To the hiring team");
            resume.CreateLetter(LetterType.FollowUpLetter, "Follow up");
            resume.CreateLetter(LetterType.FollowUpLetter, "Thanks");
            await Editing.UpdateResumeAsync(resume);
            Letter Letter(string name) => resume.Letters.Single(l => l.Name == name);
            // Trace: To the hiring team, Follow up, Thanks; Thanks moves up two to give Thanks, To
            // the hiring team, Follow up; To the hiring team moves down one to give Thanks, Follow
            // up, To the hiring team.
            await Editing.MoveLetterAsync(Letter("Thanks"), -2);
            await Editing.MoveLetterAsync(Letter("To the hiring team"), 1);
            Assert.Equal(new[] { "Thanks", "Follow up", "To the hiring team" }, resume.Letters.OrderBy(l => l.SortOrder).Select(l => l.Name));
            // After Beta is deleted, the stored experiences must read Gamma, Alpha, which is
            // checked against the loaded copy below.
            await Editing.DeleteExperienceAsync(Job("Beta"));
            await Editing.RenameResumeAsync(resume, "Renamed resume");

            // A fresh load from the database, so the comparison covers what each service call
            // wrote and not the objects the test still holds.
            Resume stored = await Database.LoadResumeByIdAsync(resume.Uuid);
            Assert.Equal(Outline(resume), Outline(stored));
            Assert.Contains("Text:Skills", Outline(stored));
            Assert.DoesNotContain("More Section", Outline(stored));
            Assert.Contains("[Gamma,Alpha]", Outline(stored));
            Assert.Contains("CoverLetter:To the hiring team", Outline(stored));

            // The duplicate is saved with a new Uuid and the given name. Apart from the name, its
            // outline must match the source's outline.
            Resume copy = await Editing.DuplicateResumeAsync(stored, "Copy");
            Resume storedCopy = await Database.LoadResumeByIdAsync(copy.Uuid);
            Assert.NotEqual(resume.Uuid, storedCopy.Uuid);
            Assert.Equal(Outline(stored).Replace("Renamed resume", "Copy"), Outline(storedCopy));

            // A résumé in the recycle bin drops out of GetResumesAsync but is still listed, with
            // its name, by GetResumesFromRecycleBin. The original résumé is left unchanged.
            await Editing.MoveResumeToRecycleBinAsync(storedCopy);
            Assert.DoesNotContain(await Editing.GetResumesAsync(), r => r.Uuid == copy.Uuid);
            Assert.Contains(await Database.GetResumesFromRecycleBin(), r => r.Uuid == copy.Uuid && r.Name == "Copy");
            Assert.Equal(Outline(resume), Outline(await Database.LoadResumeByIdAsync(resume.Uuid)));

            // RestoreDefaults must also clear the copy out of the recycle bin.
            await Database.RestoreDefaults();
            Assert.DoesNotContain(await Database.GetResumesFromRecycleBin(), r => r.Uuid == copy.Uuid);
        }

        [Fact]
        public async Task ProfileCountersAreStored()
        {
            var accounts = DependencyService.Get<AccountService>();
            App.CurrentProfile = await accounts.GetProfileAsync();
            // The counters are read first, because the shared database may already hold launches
            // and prompts from earlier tests.
            int launches = App.CurrentProfile.AppLaunchCount;
            int prompts = App.CurrentProfile.RateAppPromptCount;

            await accounts.RecordAppLaunchAsync();
            await accounts.RateApp(RateAppAction.Prompt);
            await accounts.EnableAppIntroAsync();

            // The profile is read back from storage; each counter must be one more than before and
            // AppIntro must be set.
            LocalProfile stored = await accounts.GetProfileAsync();
            Assert.Equal(App.CurrentProfile.Uuid, stored.Uuid);
            Assert.Equal(launches + 1, stored.AppLaunchCount);
            Assert.Equal(prompts + 1, stored.RateAppPromptCount);
            Assert.True(stored.AppIntro);

            // The rating popup's "rate now" records the rating.
            await accounts.ResetProfileAsync();
            // After ResetProfileAsync, RateApp with RateNow must leave RateAppRated true in the
            // stored profile.
            await accounts.RateApp(RateAppAction.RateNow);
            Assert.True((await accounts.GetProfileAsync()).RateAppRated);
        }

        [Fact]
        public async Task RegisteringStoresTheAccountAndASecondRegistrationIsRefused()
        {
            await using var server = AccountServer.Create(0);
            await server.StartAsync();
            // The web client takes its address from this variable, which is set to the URL the
            // server reports.
            Environment.SetEnvironmentVariable("RESUMEBUILDER_WEBAPI_URL", server.Urls.Single());
            // The web client reads the address once: a new one for this server.
            DependencyService.RegisterSingleton(new AccountService2());
            var accounts = DependencyService.Get<AccountService>();
            // A new address on each run keeps the duplicate check from refusing the first
            // registration in a database shared across runs.
            string email = "ann" + Guid.NewGuid().ToString("N") + "@mail.example";

            Account registered = await accounts.Register(new Account { Email = email, Password = "secret" });

            // Registering also writes the account locally: a non-local, active account with an API
            // token and the same Uuid as the server's reply.
            Account stored = (await Database.GetAccountAsync()).Single(a => a.Email == email);
            Assert.Equal(registered.Uuid, stored.Uuid);
            Assert.Equal(email, stored.Email);
            Assert.False(stored.IsLocalAccount);
            Assert.False(string.IsNullOrEmpty(stored.ApiToken));
            Assert.Equal(AccountStatus.Active, stored.Status);

            // The same address in upper case is still refused, so the server compares addresses
            // without regard to case.
            var refused = await Assert.ThrowsAsync<BadRequestException>(
                () => accounts.Register(new Account { Email = email.ToUpperInvariant(), Password = "other" }));
            Assert.Equal("Email already registered", refused.Message);
            // The refused attempt must leave the stored account and its Uuid unchanged.
            Assert.Equal(registered.Uuid, (await Database.GetAccountAsync()).Single(a => a.Email == email).Uuid);
        }
    }
}
