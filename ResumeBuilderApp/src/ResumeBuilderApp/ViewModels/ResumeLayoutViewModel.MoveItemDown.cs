/*
 * Asks the service to move a section, passing phase through unchanged, then calls SyncSections.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

using static Xamarin.Forms.Device;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeLayoutViewModel : BaseViewModel
    {
        internal async Task MoveItemDown(Section section, int phase)
        {
            await ResumeService2.MoveSectionAsync(section, phase);
            // Runs only after the awaited move completes; if the move throws, this call is
            // skipped.
            SyncSections();
        }
    }
}
