/*
 * Gives ResumeService2 an async startup step that finishes once the task from ResumeService.n
 * completes.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        public async Task RunStartupAsync()
        {
            await ResumeService.n();
        }
    }
}
