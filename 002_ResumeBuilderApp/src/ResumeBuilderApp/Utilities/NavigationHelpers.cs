namespace ResumeBuilderApp.Utilities
{
    static class NavigationHelpers
    {
    }
}
