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
    }
}
