using Newtonsoft.Json;
using System;

namespace ResumeBuilderApp.Models
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ResumeStatus
    {
        Active = 1, Inactive
    }

    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    [Flags]
    public enum TutorialType
    {
        Content = 1, Design = 2
    }

    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ResumeWebAccess
    {
        /// <summary>
        /// Values run 1 to 4, so None is 1 and an unset 0 names no access level.
        /// </summary>
        None = 1, PasswordProtected, Private, Public
    }
}
