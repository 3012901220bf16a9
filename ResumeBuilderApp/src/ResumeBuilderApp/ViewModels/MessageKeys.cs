/*
 * Collects the message names that view models and pages pass to MessagingCenter, so that sender
 * and subscriber share one constant. Each value equals its field name, so a message has the same
 * name in code and at run time.
 */
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    internal class MessageKeys
    {
        /// <summary>
        /// Subscribers are matched on this exact text together with the sender type, so two
        /// constants sharing a value would reach each other's subscribers.
        /// </summary>
        public const string AddNote = "AddNote";
        public const string EditNote = "EditNote";
        public const string DeleteNote = "DeleteNote";
        public const string SetNotePermission = "SetNotePermission";
        public const string DeleteResumeContent = "DeleteResumeContent";
        public const string RenameResumeSection = "RenameResumeSection";
                
        /// <summary>
        /// ResumeViewModel unsubscribes the PopupMenuMove keys with SectionPopupMenu as the sender
        /// and ResumeContentItem as the argument.
        /// </summary>
        public const string PopupMenuRename = "PopupMenuRename";
        public const string PopupMenuDelete = "PopupMenuDelete";
        public const string PopupMenuMoveUp = "PopupMenuMoveUp";
        public const string PopupMenuMoveDown = "PopupMenuMoveDown";
        public const string PopupMenuMoveTop = "PopupMenuMoveTop";
        public const string PopupMenuMoveBottom = "PopupMenuMoveBottom";

        /// <summary>
        /// The left menu stores these keys in LeftMenuItem.Message. LeftMenuViewModel subscribes to
        /// MenuLogout itself and sends MenuLoadResume with the résumé's Uuid as text.
        /// </summary>
        public const string MenuAbout = "MenuAbout";
        public const string MenuHelp = "MenuHelp";
        public const string MenuSettings = "MenuSettings";
        public const string MenuLogin = "MenuLogin";
        public const string MenuLogout = "MenuLogout";
        public const string MenuSync = "MenuSync";
        public const string MenuLoginAgain = "MenuLoginAgain";
        public const string MenuManageResumes = "MenuManageResumes";
        public const string MenuLoadResume = "MenuLoadResume";
        public const string MenuRateApp = "MenuRateApp";

        public const string Login = "Login";
        public const string Logout = "Logout";

        /// <summary>
        /// ResumeViewModel unsubscribes LoginAgain and LoggedIn with an Account argument, from
        /// LoginAgainViewModel and LoginViewModel respectively.
        /// </summary>
        public const string LoginAgain = "LoginAgain";
        public const string RegisterAsync = "RegisterAsync";
        public const string RefreshLeftMenu = "RefreshLeftMenu";
        public const string SetResume = "SetResume";
        public const string UserIsNotAuthorized = "UserIsNotAuthorized";
        public const string LoggedIn = "LoggedIn";

        public const string LongToast = "LongToast";
        public const string ShortToast = "ShortToast";
        public const string Unauthorized = "Unauthorized";
    }
}
