/*
 * Connects the view model to MessagingCenter. Sign-in messages start a résumé sync, the left menu
 * loads a résumé, popup messages reorder entries, and page messages delete, save or rename
 * entries. Every entry handler ends by rebuilding the content items.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using ResumeBuilderApp.Models;


namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        public partial class ResumeContentItem
        {
            /// <summary>
            /// Holds an Education, Experience, Section or Letter. Handlers pick their service call
            /// by this value's runtime type.
            /// </summary>
            public object Item { get; set; }
            public bool IsFirst { get; set; }
            public bool IsLast { get; set; }
        }

        void RegisterMessageSubscriptions()
        {
            MessagingCenter.Subscribe<LoginViewModel, Account>(this, MessageKeys.LoggedIn, SynchronizeResumesAsync);
            MessagingCenter.Subscribe<LoginAgainViewModel, Account>(this, MessageKeys.LoginAgain, SynchronizeResumes);
            MessagingCenter.Subscribe<Views.LeftMenuPage, string>(this, MessageKeys.MenuLoadResume, NavigateLeftMenu);
            MessagingCenter.Subscribe<Views.SectionPopupMenu, ResumeContentItem>(this, MessageKeys.PopupMenuMoveDown, (menu, item) => MoveItemDown(item));
            MessagingCenter.Subscribe<Views.SectionPopupMenu, ResumeContentItem>(this, MessageKeys.PopupMenuMoveUp, (menu, item) => MoveItem(item, -1));
            // MoveItem stops at either end, so a step of minus the list length always reaches the
            // top. With five items the step is -5. Count is read when the message arrives.
            MessagingCenter.Subscribe<Views.SectionPopupMenu, ResumeContentItem>(this, MessageKeys.PopupMenuMoveTop, (menu, item) => MoveItem(item, -ContentItems.Count));
            // A step equal to Count always reaches the bottom for the same reason.
            MessagingCenter.Subscribe<Views.SectionPopupMenu, ResumeContentItem>(this, MessageKeys.PopupMenuMoveBottom, (menu, item) => MoveItem(item, ContentItems.Count));
            MessagingCenter.Subscribe<Views.ResumePage, ResumeContentItem>(this, "ResumeItemRemove", async (page, item) => await PostProcess(item));
            // Item2 of the tuple is the text passed to the save call. Only Section and Letter
            // entries are saved.
            MessagingCenter.Subscribe<Views.ResumePage, (ResumeContentItem, string)>(this, "ContentDelete", async (page, rename) =>
            {
                if (rename.Item1.Item is Section section)
                    await ResumeService2.SaveAsync(section, rename.Item2);
                else if (rename.Item1.Item is Letter letter)
                    await ResumeService2.SaveLetterAsync(letter, rename.Item2);
                // Rebuilds even when the entry is neither a Section nor a Letter.
                BuildContentItems();
            });
        }

        /// <summary>
        /// Being async void, callers cannot await this, and exceptions escape to the
        /// synchronization context.
        /// </summary>
        async void SynchronizeResumesAsync(LoginViewModel sender, Account arg)
        {
            // Waits 800 ms before synchronizing, unlike the sign-in-again path, which runs the
            // command immediately.
            await Task.Delay(800);
            // The command takes no parameter; its action ignores it and runs Update.
            SynchronizeResumesCommand.Execute(null);

        }
        void SynchronizeResumes(LoginAgainViewModel sender, Account arg)
        {
            SynchronizeResumesCommand.Execute(null);
        }
    }
}
