namespace ResumeBuilderApp.Models
{
    /// <summary>
    /// Values come from position: Resume is 0 and RateApp is 9. Reordering or inserting members
    /// changes them.
    /// </summary>
    public enum MenuItemType : int
    {
        Resume, ManageResumes, Settings, About, Help, Login, Sync, Logout, Heading, RateApp
    }
}
