using Newtonsoft.Json;


namespace ResumeBuilderApp.Models
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum UpgradeRequestStatus
    {
        /// <summary>
        /// Approved is 2, Rejected 3 and Review 4.
        /// </summary>
        New = 1, Approved, Rejected, Review
    }

}
