/*
 * Declares an internal static class with no members, so nothing here can be called.
 */
namespace ResumeBuilderApp.Utilities

{

    static class AsyncHelpers

    {
	}
}
