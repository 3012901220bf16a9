/*
 * Adds AccountService shorthand properties that look up shared services through Xamarin.Forms'
 * DependencyService.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using ResumeBuilderApp;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    partial class AccountService
    {
        /// <summary>
        /// Each read repeats the lookup, since nothing is stored in a field.
        /// </summary>
        ResumeService ResumeService => DependencyService.Get<ResumeService>();
        AccountService2 AccountService2 => DependencyService.Get<AccountService2>();
    }
}
