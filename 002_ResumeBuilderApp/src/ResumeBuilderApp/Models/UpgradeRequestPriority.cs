using Newtonsoft.Json;


namespace ResumeBuilderApp.Models
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum UpgradeRequestPriority
    {
        /// <summary>
        /// High is 2. No member is 0.
        /// </summary>
        Low = 1, High
    }
}
