/*
 * Uploads a synchronization payload to the web API under a bearer token. A success reply is
 * deserialized with JsonContractResolver and passed through ApplyWebResumeUpdates, and that result
 * is returned. Failure statuses map to UnauthorizedException, BadRequestException or
 * WebApiException.
 */
using Newtonsoft.Json;
using ResumeBuilderApp.Models;
using System.Net.Http;
using System.Threading.Tasks;
using static ResumeBuilderApp.Services.WebApiExceptions;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService2
    {
        public async Task<SynchronizationDto> UploadDatabaseToWebAsync(string token, SynchronizationDto database, bool fullSynchronization = false)
        {
            EnsureInternetAccess();
            // Setting the token on the shared client's default headers means later requests
            // through that client also carry it.
            SetBearerToken(token);
            HttpResponseMessage response = await client.PostAsync(StringResources.GetString(6728), CreateContent(database));

            if (response.IsSuccessStatusCode)
            {
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
                {
                    ContractResolver = new JsonContractResolver()
                };
                SynchronizationDto synchronizationDto = JsonConvert.DeserializeObject<SynchronizationDto>(await response.Content.ReadAsStringAsync(), jsonSerializerSettings);
                return ApplyWebResumeUpdates(synchronizationDto);
            }
            // Status checks come after the success branch, so only failure codes reach them.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new UnauthorizedException();
            }
            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                string value = await response.Content.ReadAsStringAsync();
                throw new BadRequestException(JsonConvert.DeserializeObject<ApiMessage>(value).Message);
            }
            // Statuses other than 401 and 400 are formatted, with code and reason phrase, into a
            // resource-defined message.
            throw new WebApiException(string.Format(StringResources.GetString(6816), response.StatusCode, response.ReasonPhrase));
        }
    }
}
