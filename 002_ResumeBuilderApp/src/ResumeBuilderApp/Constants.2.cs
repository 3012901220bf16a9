using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp
{
    public static partial class Constants
    {
        /// <summary>
        /// The message the résumé list sends when the current résumé or the list changed; the side
        /// menu rebuilds on it.
        /// </summary>
        public const string ResumeUpdate = "SetResume";

        /// <summary>
        /// The message that makes the side menu reload the account after logging in again.
        /// </summary>
        public const string ReloadUser = "ReloadUser";

        /// <summary>
        /// The message of the side menu's résumé entries, the only ones that send their data.
        /// </summary>
        public const string MPClear = MessageKeys.MenuLoadResume;
    }
}
