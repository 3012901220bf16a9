using Newtonsoft.Json;

namespace ResumeBuilderApp.Models
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PurchaseStatus
    {
        /// <summary>
        /// Paid is 2, Cancelled 3 and Refund 4. 0 is left unnamed.
        /// </summary>
        Pending = 1, Paid, Cancelled, Refund
    }
}
