/*
 * Fetches the account list from a remote sync endpoint and returns it only when the parsed JSON
 * body reports status 200; every other outcome yields null. One GET is sent first. On iOS a 202
 * Accepted reply, together with a passing connectivity check, triggers a second GET whose body is
 * parsed, while on other platforms the body of a 200 OK reply is parsed directly. Specific error
 * statuses and any exception caught by the outer handler show an alert on the main page, with text
 * taken from MauiProgram.GetStringResource. The statusCode string is shared between the default
 * status branch and that outer handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Data.Common;
using System.Windows;
using System.Linq.Expressions;
using Plugin.InAppBilling;

using Newtonsoft.Json;
using JsonSubTypes;
using Xamarin.Essentials;
using Xamarin.Forms;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;
using ResumeBuilderApp.Views.Templates;
using System.Runtime.Serialization.Json;
using System.Net;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService
    {
        public async Task<List<Account>> GetAccountsAsync()
        {
            // statusCode starts empty, so the generic error alert shows no code unless the default
            // branch has stored one.
            string result, statusCode = "";
            // The same endpoint string serves as the base address, the first request's URI and the
            // iOS second request's URI.
            string server_url = "https://api.sync-service.example/account/sync";
            // This one handler backs the outer client and, on iOS, the second client as well.
            using (var httpClientHandler = new HttpClientHandler())
            {
                using (var client = new HttpClient(httpClientHandler))
                {
                    client.BaseAddress = new Uri(server_url);
                    // Asks for JSON with a ru-ru language preference; TryParseAdd returns false
                    // rather than throwing if a value fails to parse.
                    client.DefaultRequestHeaders.Accept.TryParseAdd("application/json");
                    client.DefaultRequestHeaders.AcceptLanguage.TryParseAdd("ru-ru");
                    try
                    {
                        HttpRequestMessage msg = new HttpRequestMessage(HttpMethod.Get, server_url);
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            // ResponseHeadersRead lets the call complete once headers arrive, so
                            // the status can be checked without buffering the body. On this branch
                            // the body of this first response is never read.
                            using (var statusResponse = await client.SendAsync(msg, HttpCompletionOption.ResponseHeadersRead))
                            {
                                switch (statusResponse.StatusCode)
                                {
                                    // On iOS only 202 leads to data. Statuses other than 202 and
                                    // 401 hit no case and fall through to the final null return
                                    // without an alert.
                                    case HttpStatusCode.Accepted:
                                        if (Experience.IsInternetConnected() == true)
                                        {
                                            Uri url = new Uri(server_url);

                                            try
                                            {
                                                using (var syncClient = new HttpClient(httpClientHandler))
                                                {
                                                    syncClient.BaseAddress = new Uri(server_url);

                                                    // Only the body of this second response is used; its
                                                    // HTTP status is not inspected before parsing.
                                                    HttpResponseMessage response = await syncClient.GetAsync(url);
                                                    result = await response.Content.ReadAsStringAsync();

                                                    // Трансформируем входные данные в обьекты Json
                                                    var GetInfoSync = JsonConvert.DeserializeObject<GetSyncData>(
                                                    result, new JsonSerializerSettings
                                                    {
                                                        TypeNameHandling = TypeNameHandling.None
                                                    });

                                                    // Status is a field in the JSON body, separate from
                                                    // the HTTP status. Any value other than 200 breaks
                                                    // out and the method returns null.
                                                    if (GetInfoSync.Status == 200)
                                                    {
                                                        return GetInfoSync.Account;
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Any failure in the second request or in parsing
                                                // returns null with no alert, unlike the outer
                                                // handler. A body that deserializes to null also
                                                // lands here, because reading Status then throws.
                                                return null;
                                            }
                                        }
                                        else
                                        {
                                            // With no connection the user is alerted and the
                                            // method falls through to return null.
                                            await Application.Current.MainPage.DisplayAlert(
                                                MauiProgram.GetStringResource("error"),
                                                MauiProgram.GetStringResource("no_connection"),
                                                MauiProgram.GetStringResource("ok"));
                                        }
                                        break;
                                    case HttpStatusCode.Unauthorized:
                                        await Application.Current.MainPage.DisplayAlert(
                                            MauiProgram.GetStringResource("error"),
                                            MauiProgram.GetStringResource("error"),
                                            MauiProgram.GetStringResource("ok"));
                                        break;
                                }
                            }
                        }
                        else
                        {
                            var response = await client.SendAsync(msg, HttpCompletionOption.ResponseHeadersRead);
                            switch (response.StatusCode)
                            {
                                case HttpStatusCode.BadRequest:
                                    await Application.Current.MainPage.DisplayAlert(
                                        MauiProgram.GetStringResource("error"),
                                        MauiProgram.GetStringResource("error"),
                                        MauiProgram.GetStringResource("ok"));
                                    break;
                                case HttpStatusCode.Unauthorized:
                                    await Application.Current.MainPage.DisplayAlert(
                                        MauiProgram.GetStringResource("error"),
                                        MauiProgram.GetStringResource("error"),
                                        MauiProgram.GetStringResource("ok"));
                                    break;
                                case HttpStatusCode.NotFound:
                                    // For 404 the title comes from the "error_title" key, while
                                    // the other status alerts use "error".
                                    await Application.Current.MainPage.DisplayAlert(
                                        MauiProgram.GetStringResource("error_title"),
                                        MauiProgram.GetStringResource("no_connection"),
                                        MauiProgram.GetStringResource("ok"));
                                    break;
                                case HttpStatusCode.OK:
                                    // Here the body is read from the first response itself, with
                                    // no second request as on iOS.
                                    result = await response.Content.ReadAsStringAsync();

                                    var GetInfoSync = JsonConvert.DeserializeObject<GetSyncData>(
                                                    result, new JsonSerializerSettings
                                                    {
                                                        TypeNameHandling = TypeNameHandling.None
                                                    });

                                    if (GetInfoSync.Status == 200)
                                    {
                                        return GetInfoSync.Account;
                                    }
                                    break;
                                default:
                                    // Unlisted statuses are recorded quietly in result and
                                    // statusCode, and the method then returns null without
                                    // alerting.
                                    result = await response.Content.ReadAsStringAsync();
                                    statusCode = response.StatusCode.ToString();
                                    break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // The alert is chosen by matching text in the exception message. For
                        // example, a message containing "Connection failure" gets the
                        // no-connection alert, while any other message gets the generic one.
                        if (ex.Message.Contains("404") || ex.Message.Contains("Connection failure"))
                        {
                            await Application.Current.MainPage.DisplayAlert(MauiProgram.GetStringResource("error"),
                                MauiProgram.GetStringResource("no_connection"), MauiProgram.GetStringResource("ok"));
                        }
                        else
                        {
                            // The body is the Russian word for "Error" followed by a newline and
                            // the shared statusCode, which is empty unless the default branch set
                            // it.
                            await Application.Current.MainPage.DisplayAlert(MauiProgram.GetStringResource("error"), "Ошибка:\n" + statusCode,
                                MauiProgram.GetStringResource("ok"));
                        }
                    }
                }
            }
            // Every path that does not return accounts earlier, including alerts and caught
            // exceptions, ends here with null.
            return null;
        }
    }
}
