/*
 * Detaches this view model from the MessagingCenter messages listed here, so popup menu, resume
 * page, login and left menu messages no longer reach its handlers. MessagingCenter matches an
 * unsubscribe by subscriber, sender type, argument type and message name together.
 */
using System.Runtime.CompilerServices;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        /// <summary>
        /// Each call removes only a subscription whose sender and argument types match its generic
        /// arguments exactly; a mismatch, or a message never subscribed, changes nothing.
        /// </summary>
        internal void ClearSubscriptions()
        {
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "AddItemAbove");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "PromptForPayment");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "AddItemBelow");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "MakeSelfIt");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "MakeSingle");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "MakeQuarter");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "MakeHalf");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "MakeThreeQuarter");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "AddStackPanelAbove");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "EditListSection");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "EditItemLink");
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, "DeleteItem");
            MessagingCenter.Unsubscribe<ResumePage, ResumeContentItem>(this, "EditSectionRow");
            // This message name comes from a string resource lookup, so it must resolve to the
            // same name used when subscribing.
            MessagingCenter.Unsubscribe<ResumePage, ResumeContentItem>(this, StringResources.GetString(7395));
            // Login messages come from two different view model types, and both carry an Account.
            MessagingCenter.Unsubscribe<LoginViewModel, Account>(this, MessageKeys.LoggedIn);
            MessagingCenter.Unsubscribe<LoginAgainViewModel, Account>(this, MessageKeys.LoginAgain);
            MessagingCenter.Unsubscribe<LeftMenuPage, string>(this, MessageKeys.MenuLoadResume);
            // The move messages use shared MessageKeys constants rather than literals, so the
            // subscribing side must use the same keys.
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, MessageKeys.PopupMenuMoveDown);
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, MessageKeys.PopupMenuMoveUp);
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, MessageKeys.PopupMenuMoveTop);
            MessagingCenter.Unsubscribe<SectionPopupMenu, ResumeContentItem>(this, MessageKeys.PopupMenuMoveBottom);
            MessagingCenter.Unsubscribe<ResumePage, ResumeContentItem>(this, "ResumeItemRemove");
            // The argument is a value tuple, so only a subscription made with the same
            // (ResumeContentItem, string) type is removed.
            MessagingCenter.Unsubscribe<ResumePage, (ResumeContentItem, string)>(this, "ContentDelete");
        }
    }
}
