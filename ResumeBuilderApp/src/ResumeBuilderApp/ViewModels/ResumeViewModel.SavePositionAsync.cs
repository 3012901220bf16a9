/*
 * Sends an entry to the UpdateItemAsync overload for its runtime type. The cast after each type
 * test picks that overload at compile time.
 */
using System;
using System.Threading.Tasks;
using Plugin.InAppBilling;
using Xamarin.Forms;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;

using ResumeBuilderApp.Utilities;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Controls;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Views;
using Xamarin.Forms.Internals;
using Aspose.Words;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        /// <summary>
        /// Saves the position of an edited resume entry and rebuilds the content list
        /// </summary>
        /// <returns></returns>
        public async Task SavePositionAsync(ResumeContentItem item)
        {
            object content = item.Item;

            // The as cast follows a matching is test, so it never yields null here. Each type gets
            // the same 999 argument.
            if (content is Education)
                await ResumeService2.UpdateItemAsync(content as Education, 999);
            else if (content is Experience)
                await ResumeService2.UpdateItemAsync(content as Experience, 999);
            else if (content is Section)
                await ResumeService2.UpdateItemAsync(content as Section, 999);
            else if (content is Letter)
                await ResumeService2.UpdateItemAsync(content as Letter, 999);

            // Runs after the awaited update, so the rebuilt list shows it. A throwing update skips
            // the rebuild.
            BuildContentItems();
        }
    }
}
