using Newtonsoft.Json;

namespace ResumeBuilderApp.Models
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum SubscriptionStatus
    {
        /// <summary>
        /// None is explicitly 0, so a default-initialized value reads as None rather than an
        /// unnamed number.
        /// </summary>
        None = 0, New = 1, Active, Suspended, Canceled, EndOfTerm
    }
}
