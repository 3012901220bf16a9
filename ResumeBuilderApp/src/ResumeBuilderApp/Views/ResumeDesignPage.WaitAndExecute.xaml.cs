/*
 * Runs an action after a delay without blocking the caller's thread.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using ResumeBuilderApp.Renders;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Extensions;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {


        protected async Task WaitAndExecute(int milliseconds, Action actionToExecute)
        {
            await Task.Delay(milliseconds);
            // A null action is skipped, so the call then only waits.
            actionToExecute?.Invoke();

        }
    }
}
