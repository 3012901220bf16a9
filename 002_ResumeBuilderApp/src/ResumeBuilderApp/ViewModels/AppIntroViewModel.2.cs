using System;
using System.Collections.Generic;
using System.Text;

namespace ResumeBuilderApp.ViewModels
{
    public partial class AppIntroViewModel : BaseViewModel
    {
        /// <summary>
        /// Callers cannot await this method, so they cannot see when the call completes.
        /// </summary>
        internal async void CompleteIntro()
        {
            await PrimaryService.EnableAppIntroAsync();
        }
    }
}
