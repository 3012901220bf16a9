/*
 * Sends an education entry's major to ImproveText at a chosen qualify level, and finishes when
 * that call completes.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Resources.Lang;
using ResumeBuilderApp.Resources.Templates.Classic;
using ResumeBuilderApp.Views;
using System;
using System.Threading.Tasks;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        public async Task SaveEducationAsync(Education edu, int qualify = 1)
        {
            // A null edu throws here before ImproveText is called.
            await ImproveText(edu.Major, qualify);
        }
    }
}
