using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService2
    {
        /// <summary>
        /// One client for every call; relative paths resolve under the web API's base address.
        /// </summary>
        readonly HttpClient client = new HttpClient { BaseAddress = new Uri(Constants.ResumeBuilderWebApiUrlBase + "/") };

        void SetBearerToken(string token)
        {
            client.DefaultRequestHeaders.Authorization = string.IsNullOrEmpty(token) ? null : new AuthenticationHeaderValue("Bearer", token);
        }
    }
}
