using System;

namespace ResumeBuilderApp
{
    public static partial class Constants
    {
        /// <summary>
        /// Base address of the account web API, without a trailing slash: the environment variable
        /// RESUMEBUILDER_WEBAPI_URL when it is set, else the service on this machine.
        /// </summary>
        public static string ResumeBuilderWebApiUrlBase =>
            Environment.GetEnvironmentVariable("RESUMEBUILDER_WEBAPI_URL") ?? "http://127.0.0.1:5055";

        /// <summary>Sent when the résumés change; the side menu rebuilds itself.</summary>
        public const string ResumeUpdate = ViewModels.MessageKeys.SetResume;

        /// <summary>Sent by the page that asks a logged-out user to log in again; the side menu rebuilds itself.</summary>
        public const string ReloadUser = ViewModels.MessageKeys.UserIsNotAuthorized;

        /// <summary>The message of the side menu's résumé items, the one sent with the résumé's id.</summary>
        public const string MPClear = ViewModels.MessageKeys.MenuLoadResume;
    }
}
