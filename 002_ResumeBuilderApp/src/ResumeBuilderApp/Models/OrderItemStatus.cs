using Newtonsoft.Json;

namespace ResumeBuilderApp.Models
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum OrderItemStatus
    {
        /// <summary>
        /// Implicit numbering follows order: New is 2 and Cancelled is 5. Inserting a member shifts
        /// every later value.
        /// </summary>
        Pending = 1, New, InProgress, Complete, Cancelled
    }
}
