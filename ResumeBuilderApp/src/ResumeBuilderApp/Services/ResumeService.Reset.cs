/*
 * Gives the partial ResumeService class a private parameterless Reset method with an empty body.
 */
namespace ResumeBuilderApp.Services;

using ResumeBuilderApp.Models;
using Xamarin.Forms;

partial class ResumeService
{
    private void Reset()        { }
}
