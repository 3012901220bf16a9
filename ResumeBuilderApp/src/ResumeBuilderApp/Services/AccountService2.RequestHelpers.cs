namespace ResumeBuilderApp.Services
{
    using System;
    using System.Net;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using HtmlAgilityPack;
    using Models;
    using Newtonsoft.Json;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using static WebApiExceptions;

    /// <summary>
    /// Client for the account web service.
    /// </summary>
    internal partial class AccountService2
    {
        /// <summary>
        /// Updates the specified account.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <returns></returns>
        public async Task<Account> UpdateAccountAsync(Account account)
        {
            // Runs first, so a missing connection surfaces as NoInternetException before any other
            // work.
            EnsureInternetAccess();

            return new Account();
        }

        /// <summary>
        /// Checks the internet access.
        /// </summary>
        /// <exception cref="NoInternetException"></exception>
        void EnsureInternetAccess()
        {
            // Any state other than full internet access throws, including constrained, local-only
            // and unknown access, so captive-portal or LAN-only connections are treated as
            // offline.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                // Connection to internet is not available
                throw new NoInternetException();
            }
        }

        /// <summary>
        /// Serializes the object to JSON content.
        /// </summary>
        /// <param name="o">The object to serialize.</param>
        /// <returns></returns>
        HttpContent SerializeToContent(Object o)
        {
            // A null object serializes to the JSON literal null, and the content goes out as UTF-8
            // application/json.
            return new StringContent(JsonConvert.SerializeObject(o), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Creates the content.
        /// </summary>
        /// <param name="o">The object to serialize.</param>
        /// <returns></returns>
        HttpContent CreateContent(Object o)
        {
            return SerializeToContent(o);
        }
    }
}
