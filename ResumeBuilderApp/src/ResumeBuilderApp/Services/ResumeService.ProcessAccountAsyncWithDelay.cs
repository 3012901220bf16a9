/*
 * Adds to the partial ResumeService one async step that waits briefly, then returns the account it
 * was given.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Utils;
using ResumeBuilderApp.Views;
using Rg.Plugins.Popup.Services;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using Xamarin.Essentials;
using Application = Xamarin.Forms.Application;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService
    {
        public async Task<Account> ProcessAccountAsync(Account account)
        {
            // The 100 ms pause is the only work; the account is neither read nor changed, and null
            // passes straight through.
            await Task.Delay(100);

            return account;
        }
    }
}
