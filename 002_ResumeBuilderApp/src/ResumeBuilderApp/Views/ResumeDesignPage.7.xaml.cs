using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using Plugin.InAppBilling;
using SQLiteNetExtensionsAsync.Extensions;
using static SQLiteNetExtensions.Extensions.CascadeOperations;
using ResumeBuilderApp.Renders;
using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.CustomPopups;
using Rg.Plugins.Popup.Extensions;
using static ResumeBuilderApp.Models.ResumePaths;
using static ResumeBuilderApp.App;
using static ResumeBuilderApp.Renders.ResumeRenderer6;
using ResumeBuilderApp.Models.RenderModel;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {


        protected async Task WaitAndExecute(int milliseconds, Action actionToExecute)
        {
            // Negative values other than -1 throw ArgumentOutOfRangeException, and -1 never ends;
            // the action then runs on the caller's synchronization context.
            await Task.Delay(milliseconds);
            // A null action lets the delay finish with nothing run.
            actionToExecute?.Invoke();

        }
    }
}
