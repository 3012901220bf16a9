/*
 * Asynchronously waits `step` milliseconds, then runs the continuation on whichever context the
 * await resumes.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        private static async Task RunAfterDelayAsync(int step, Action continuation)
        {
            // A negative step other than -1 throws; -1 never completes.
            await Task.Delay(step);
            continuation.Invoke();
        }
    }
}
