/*
 * Holds the state shared by the ResumeService2 parts: a static flag for a running sync, and two
 * properties that resolve ResumeService and AccountService2 from DependencyService on each access.
 */
using Xamarin.Essentials;
using SQLite;
using Xamarin.Forms;
using System.Resources;
using System.Net.Http;

using ResumeBuilderApp.Models;
using SQLiteNetExtensions.Extensions;
using SQLiteNetExtensionsAsync.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;

namespace ResumeBuilderApp.Services
{
  internal partial class ResumeService2
  {
    /// <summary>
    /// Static, so the flag covers every ResumeService2 instance.
    /// </summary>
    private static bool isSyncing;

    private ResumeService ResumeService
    {
      get
      {
        return DependencyService.Get<ResumeService>();
      }
    }

    private AccountService2 AccountService2
    {
      get
      {
        return DependencyService.Get<AccountService2>();
      }
    }

    public ResumeService2()
    {
    }
  }
}
