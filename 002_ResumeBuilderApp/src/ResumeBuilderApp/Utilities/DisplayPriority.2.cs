namespace ResumeBuilderApp.Utilities
{
    internal enum DisplayPriority
    {
        /// <summary>
        /// Values rise from Lowest = 0 to Highest = 4, so numeric comparison follows priority. A
        /// default value is Lowest.
        /// </summary>
        Lowest, Low, Medium, High, Highest
    }
}
