/*
 * Supplies the resume list by awaiting the static ResumeService.GetResumeAsync and passing its
 * result straight through.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ResumeBuilderApp.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Net.Http;
using System.Timers;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        public async Task<IList<Resume>> GetResumesAsync()
        {
            // Any exception from ResumeService surfaces when callers await this method.
            return await ResumeService.GetResumeAsync();
        }
    }
}
