/*
 * Posts synchronization logs to the web API under a bearer token and maps the reply. Success
 * returns the deserialized body; 401 throws UnauthorizedException; 400 throws BadRequestException
 * with the service's message; any other status throws WebApiException.
 */
using System;
using System.Net.Http;
using static ResumeBuilderApp.Services.WebApiExceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ResumeBuilderApp.Models;
using System.Net.Http.Headers;
using System.Threading.Tasks;
namespace ResumeBuilderApp.Services
{
    partial class AccountService2
    {
        public async Task<SynchronizationDto> PostSynchroniationLogsAsync(string accessToken, SynchronizationDto synchronizationData)
        {            
            EnsureInternetAccess();
            // The token goes on the shared client's default headers, so it stays in force for
            // later calls through that client. An empty token removes the header.
            SetBearerToken(accessToken);
            HttpResponseMessage response = null;

            // The URL is absolute, built from the base constant, so the client's BaseAddress does
            // not affect it.
            response = await client.PostAsync(Constants.ResumeBuilderWebApiUrlBase + "/SynchronizationLogs", CreateContent(synchronizationData));
            if( response.IsSuccessStatusCode)
            {
                var result = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<SynchronizationDto>(result);
            }
            else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new UnauthorizedException();
            }
            else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                var result = await response.Content.ReadAsStringAsync();
                throw new BadRequestException(JsonConvert.DeserializeObject<ApiMessage>(result).Message);
            }
            else
                throw new WebApiException(String.Format("{0} ({1})", response.StatusCode, response.ReasonPhrase));
        }
    }
}
