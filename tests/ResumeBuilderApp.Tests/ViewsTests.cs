using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using ResumeBuilderApp.Droid;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace ResumeBuilderApp.Tests
{
    /// <summary>
    /// Starts the app as the head does. The start stops where the résumé page reads its first hidden
    /// string; everything before it (services, database, side menu) is done by then.
    /// </summary>
    internal static class TestApp
    {
        static readonly Lazy<Exception> stop = new Lazy<Exception>(() =>
        {
            var exception = Record.Exception(() => new MainActivity().OnCreate());
            // Read now: every later hidden read rethrows the string table's one exception and
            // rewrites its trace.
            StopReport = exception?.ToString();
            DropUnreachablePages();
            return exception;
        });

        /// <summary>
        /// Collects the pages and view models nothing holds any more (those of the stopped start, or
        /// of a test), so that they no longer answer the messages later tests send.
        /// </summary>
        public static void DropUnreachablePages()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        public static Exception Start() => stop.Value;

        /// <summary>
        /// Where the start stopped, as its exception told it then.
        /// </summary>
        public static string StopReport { get; private set; }

        /// <summary>
        /// True when the exception is the string table failing, i.e. a hidden string was read.
        /// </summary>
        public static bool IsHiddenStringStop(Exception exception)
        {
            for (var e = exception; e != null; e = e.InnerException)
                if (e is TypeInitializationException && e.StackTrace != null && e.StackTrace.Contains("StringResources.GetString"))
                    return true;
            return false;
        }
    }

    /// <summary>
    /// The jobs of the side menu, the section popup and the editing pages whose path reads no hidden
    /// string, run through the pages themselves on the app's database in a temporary folder.
    /// </summary>
    [Collection("ViewModels")]
    public class ViewsTests
    {
        static ViewsTests()
        {
            TestApp.Start();
            // A web account left by another test would make the saves synchronise with the web service.
            DependencyService.Get<ResumeService>().RegisterUser().Wait();
        }

        static Resume NewCurrentResume()
        {
            var resume = DependencyService.Get<ResumeService2>().CreateResumeAsync("Views " + Guid.NewGuid()).Result;
            App.Resumes.Add(resume);
            App.CurrentResume = resume;
            return resume;
        }

        static Resume ReadBack(Resume resume) => DependencyService.Get<ResumeService>().LoadResumeByIdAsync(resume.Uuid).Result;

        static T Named<T>(Page page, string name) where T : Element => page.FindByName<T>(name);

        /// <summary>
        /// Shows the page above a root page, as the résumé page pushes it, and marks it appeared.
        /// </summary>
        static NavigationPage Show(Page page)
        {
            var navigation = new NavigationPage(new ContentPage());
            navigation.PushAsync(page).Wait();
            page.SendAppearing();
            return navigation;
        }

        /// <summary>
        /// Clicks the page's Save toolbar item and waits until the page has closed itself.
        /// </summary>
        static void SaveAndWaitForClose(Page page, NavigationPage navigation)
        {
            ((IMenuItemController)page.ToolbarItems.Single()).Activate();
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while (navigation.Navigation.NavigationStack.Contains(page) && DateTime.UtcNow < deadline)
                Thread.Sleep(20);
            Assert.DoesNotContain(page, navigation.Navigation.NavigationStack);
        }

        static void Focus(VisualElement element)
        {
            ((IElementController)element).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
        }

        [Fact]
        public void SideMenuListsTheResumesAndSelectsTheCurrentOne()
        {
            var resume = NewCurrentResume();
            TestApp.DropUnreachablePages();

            var (entries, selected) = OpenSideMenu();
            TestApp.DropUnreachablePages();

            Assert.Equal(App.Resumes.Select(r => r.Uuid.ToString()).OrderBy(id => id), entries.Select(i => i.Data).OrderBy(id => id));
            Assert.Equal(resume.Name, entries.Single(i => i.Data == resume.Uuid.ToString()).Title);
            Assert.Same(selected, entries.Single(i => i.Data == App.CurrentResume.Uuid.ToString()));
        }

        /// <summary>
        /// The side menu's résumé entries and the selected entry; the menu itself is not kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static (System.Collections.Generic.List<LeftMenuItem>, object) OpenSideMenu()
        {
            var list = Named<ListView>(new LeftMenuPage(), "menuList");
            return (list.ItemsSource.Cast<LeftMenuItem>().Where(i => i.Type == MenuItemType.Resume).ToList(), list.SelectedItem);
        }

        [Fact]
        public void SectionMenuSendsTheTappedActionForItsRowAndCloses()
        {
            TestApp.DropUnreachablePages();
            var experience = new Experience();
            var button = new ImageButton { BindingContext = new ResumeViewModel.ResumeContentItem { Item = experience, IsFirst = true } };
            var menu = new SectionPopupMenu(button);
            object sent = null;
            MessagingCenter.Subscribe<SectionPopupMenu, ResumeViewModel.ResumeContentItem>(this, MessageKeys.PopupMenuMoveDown, (page, item) => sent = item.Item);
            try
            {
                PopupNavigation.Instance.PushAsync(menu, false).Wait();

                Assert.False(Named<StackLayout>(menu, "moveUpStackLayout").IsVisible);
                Assert.False(Named<StackLayout>(menu, "sectionSettingsStackLayout").IsVisible);
                Assert.True(Named<StackLayout>(menu, "deleteStackLayout").IsVisible);

                var moveDown = Named<StackLayout>(menu, "moveDownStackLayout");
                ((TapGestureRecognizer)moveDown.GestureRecognizers.Single()).SendTapped(moveDown);

                Assert.Same(experience, sent);
                Assert.DoesNotContain(menu, PopupNavigation.Instance.PopupStack);
            }
            finally
            {
                MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeViewModel.ResumeContentItem>(this, MessageKeys.PopupMenuMoveDown);
            }
        }

        [Fact]
        public void EditContactSavesTheChangedFields()
        {
            var resume = NewCurrentResume();
            var contact = resume.ContactSections.First();
            var page = new EditContactPage(new EditContactViewModel(contact));
            var navigation = Show(page);

            var firstName = page.Content.Descendants().OfType<Entry>().First();
            firstName.Text = "Ada";
            SaveAndWaitForClose(page, navigation);

            Assert.Equal("Ada", ReadBack(resume).ContactSections.First().Firstname);
        }

        [Fact]
        public void EditEducationAddsTheNewEntryToItsSection()
        {
            var resume = NewCurrentResume();
            var section = resume.EducationSections.First();
            var page = new EditEducationPage(new EditEducationViewModel(new Education { EducationSection = section }));
            var navigation = Show(page);

            page.Content.Descendants().OfType<Entry>().First().Text = "Open University";
            SaveAndWaitForClose(page, navigation);

            Assert.Contains(ReadBack(resume).EducationSections.First().Educations, e => e.School == "Open University");
        }

        [Fact]
        public void EditExperienceAddsTheNewEntryWithTheEditorOnItsPage()
        {
            var resume = NewCurrentResume();
            var section = resume.ExperienceSections.First();
            var page = new EditExperiencePage(new EditExperienceViewModel(new Experience { ExperienceSection = section }));
            var navigation = Show(page);

            var editor = (UrlWebViewSource)Named<WebView>(page, "descriptionEditor").Source;
            Assert.True(System.IO.File.Exists(new Uri(editor.Url).LocalPath), editor.Url);

            page.Content.Descendants().OfType<Entry>().First().Text = "Engineer";
            SaveAndWaitForClose(page, navigation);

            Assert.Contains(ReadBack(resume).ExperienceSections.First().Experiences, e => e.Position == "Engineer");
        }

        [Fact]
        public void BackLeavesAnEditingPageOnceHelpIsClosedEvenAfterAFieldHadFocus()
        {
            var resume = NewCurrentResume();
            var page = new EditExperiencePage(new EditExperienceViewModel(new Experience { ExperienceSection = resume.ExperienceSections.First() }));
            Show(page);
            Focus(page.Content.Descendants().OfType<Entry>().First());

            var help = Named<StackLayout>(page, "editorLayout");
            help.IsVisible = true;
            Assert.True(page.SendBackButtonPressed());
            Assert.False(help.IsVisible);

            Assert.False(page.SendBackButtonPressed());
        }

        /// <summary>
        /// Runs the page's own constructor on a new page and returns the page it left: each of these
        /// constructors stops at its view model's first hidden string.
        /// </summary>
        static T ConstructedUpToItsHiddenString<T>() where T : Page
        {
            var page = (T)RuntimeHelpers.GetUninitializedObject(typeof(T));
            var stop = Record.Exception(() => typeof(T).GetConstructor(Type.EmptyTypes).Invoke(page, null));
            Assert.True(TestApp.IsHiddenStringStop(stop), stop?.ToString());
            return page;
        }

        [Fact]
        public void ResumePagesAddLetterRowTakesTheAppStylesAndTheSectionsName()
        {
            // ResumeViewModel.BuildContentItems.cs:21 (7567) stops the page after it has set its row templates.
            var page = ConstructedUpToItsHiddenString<ResumePage>();
            var selector = (SectionTemplateSelector)Named<ListView>(page, "resumeList").ItemTemplate;

            var cell = (ViewCell)selector.AddJobLetterTemplate.CreateContent();
            cell.BindingContext = new TextSection { Name = "Hobbies" };

            var row = (StackLayout)cell.View;
            var labels = row.Children.OfType<StackLayout>().Single().Children.Cast<Label>().ToList();
            Assert.Same(Application.Current.Resources["HeaderLabel"], row.Style);
            Assert.Same(Application.Current.Resources["PopupEntry"], labels[0].Style);
            Assert.Same(Application.Current.Resources["SubHeaderLabel"], labels[1].Style);
            Assert.Equal("Hobbies", labels[1].Text);
        }

        [Fact]
        public void DesignPagePickersSetMarginSizeAndLetterAndASaveStoresMarginAndSize()
        {
            var resume = NewCurrentResume();
            // The view model's constructor stops at the template names (ResumeDocumentRenderer.cs:23,
            // 1005); it gets the options its lookups would list, and the page loads its XAML on it.
            var viewModel = (ResumeDesignViewModel)RuntimeHelpers.GetUninitializedObject(typeof(ResumeDesignViewModel));
            viewModel.Resume = resume;
            viewModel.TemplateOptions = new List<KeyValuePair<string, string>>();
            viewModel.FontFaceOptions = new List<KeyValuePair<string, string>>();
            viewModel.PageMarginOptions = new List<KeyValuePair<string, string>> { new("41", "41"), new("60", "60") };
            viewModel.FontSizeOptions = new List<KeyValuePair<string, string>> { new("10.5", "10.5"), new("12", "12") };
            var letter = Guid.NewGuid();
            viewModel.ResumeLetterOptions = new List<KeyValuePair<Guid, string>> { new(resume.Uuid, resume.Name), new(letter, "Cover") };
            viewModel.ResumeLetterOptionsVisible = true;
            var page = ConstructedUpToItsHiddenString<ResumeDesignPage>();
            page.BindingContext = viewModel;
            typeof(ResumeDesignPage).GetMethod("InitializeComponent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);

            Named<Picker>(page, "pageMarginPicker").SelectedIndex = 1;
            Named<Picker>(page, "fontSizePicker").SelectedIndex = 1;
            var letterPicker = Named<Picker>(page, "resumeLetterPicker");
            letterPicker.SelectedIndex = 1;

            Assert.True(letterPicker.IsVisible);
            Assert.Equal(letter, viewModel.SelectedResumeLetter.Key);
            viewModel.Save().Wait();
            var stored = ReadBack(resume);
            Assert.Equal(("60", "12"), (stored.PageMargin, stored.FontSize));
        }

        [Fact]
        public void LogOutFromTheMenuLeavesALocalAccountAndAMenuWithLogIn()
        {
            DependencyService.Get<AccountService>().ActivateAccount(new Account { Uuid = Guid.NewGuid(), Number = "1001", Email = "ann@mail.example" }).Wait();
            TestApp.DropUnreachablePages();
            var menu = new LeftMenuViewModel();
            Assert.Contains(menu.MenuItems, i => i.Type == MenuItemType.Logout);

            // Sent as the menu page sends it, from a page without rows: a shown menu's rows read a
            // hidden string when the menu is rebuilt (LeftMenuPage.LeftMenuCellBuilder.xaml.cs:12, 27167).
            var page = (LeftMenuPage)RuntimeHelpers.GetUninitializedObject(typeof(LeftMenuPage));
            string loaded = null;
            var listener = new object();
            MessagingCenter.Subscribe<LeftMenuPage, string>(listener, MessageKeys.MenuLoadResume, (sender, uuid) => loaded = uuid);
            AsyncVoid.Run(() => MessagingCenter.Send(page, MessageKeys.MenuLogout));
            MessagingCenter.Unsubscribe<LeftMenuPage, string>(listener, MessageKeys.MenuLoadResume);

            // Logging out deletes the résumés: the app moves to what the store holds now.
            var stored = DependencyService.Get<ResumeService2>().GetResumes().Result.Select(r => r.Uuid).ToList();
            Assert.Equal(stored, App.Resumes.Select(r => r.Uuid));
            Assert.Contains(App.CurrentResume.Uuid, stored);
            Assert.Equal(stored.Select(u => u.ToString()), menu.MenuItems.Where(i => i.Type == MenuItemType.Resume).Select(i => i.Data));
            Assert.Equal(App.CurrentResume.Uuid.ToString(), loaded);
            Assert.True(App.CurrentAccount.IsLocalAccount);
            Assert.Contains(menu.MenuItems, i => i.Type == MenuItemType.Login);
            Assert.DoesNotContain(menu.MenuItems, i => i.Type == MenuItemType.Logout);
        }
    }

    static class ElementTreeExtensions
    {
        /// <summary>
        /// The element and all elements below it, in order.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Element> Descendants(this Element element)
        {
            foreach (Element child in ((IElementController)element).LogicalChildren)
            {
                yield return child;
                foreach (var descendant in child.Descendants())
                    yield return descendant;
            }
        }
    }
}
