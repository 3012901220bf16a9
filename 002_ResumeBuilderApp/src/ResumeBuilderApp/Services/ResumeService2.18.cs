using Xamarin.Forms;
using ResumeBuilderApp.Constants;
using ResumeBuilderApp.Models;
using SQLite;
using SQLiteNetExtensions.Extensions;
using Newtonsoft.Json;
using HtmlAgilityPack;
using System.IO.Compression;
using ResumeBuilderApp.ViewModels;
using Aspose.Words.Saving;
using Aspose.Words;
using ResumeBuilderApp.Views;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.Services
{
    class ResumeService2
    {
        /// <summary>
        /// Static, so every instance shares one sync flag; it starts false.
        /// </summary>
        static bool isSyncing;

        /// <summary>
        /// Resolved through DependencyService on each access instead of being kept in a field.
        /// </summary>
        ResumeService PrimaryDependency => DependencyService.Get<ResumeService>();
        AccountService2 SecondaryDependency => DependencyService.Get<AccountService2>();
    }
}
