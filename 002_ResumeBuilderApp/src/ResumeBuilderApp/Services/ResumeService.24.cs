namespace ResumeBuilderApp.Services;

using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Views;
using Xamarin.Forms;

partial class ResumeService
{
    /// <summary>
    /// Does nothing, so calling it leaves all service state unchanged.
    /// </summary>
    private void Reset()        { }
}
