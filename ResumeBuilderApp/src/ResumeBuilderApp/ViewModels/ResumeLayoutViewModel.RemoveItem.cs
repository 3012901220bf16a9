/*
 * Deletes a section through ResumeService2, then calls SyncSections once the deletion has
 * finished.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeLayoutViewModel:BaseViewModel
    {
        internal async Task RemoveItem(Section section)
        {
            await ResumeService2.DeleteSectionAsync(section);
            // This runs only after the awaited delete completes; if the delete throws,
            // SyncSections is skipped.
            SyncSections();
        }
    }
}
