namespace ResumeBuilderApp.Models
{
    public enum RateAppAction
    {
        /// <summary>
        /// Prompt is 0, so an uninitialized RateAppAction means Prompt.
        /// </summary>
        Prompt, Rated, Later
    }
}
