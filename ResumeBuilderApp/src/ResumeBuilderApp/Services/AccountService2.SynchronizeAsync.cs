/*
 * Posts a SynchronizationDto as UTF-8 JSON to a synchronization endpoint chosen by a code, and
 * returns the response body deserialized into the same type. Only a 200 status yields a result,
 * other statuses give null, and exceptions reach the caller.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Newtonsoft.Json;

namespace ResumeBuilderApp.Services
{
	internal partial class AccountService2 
	{
		
		
		public async Task<SynchronizationDto> SynchronizeAsync(string code,SynchronizationDto data)
		{
		
    
                try
                {
            

                    HttpClient httpClient = new HttpClient();   
                    var createDto = "synchronization/" + code;
                    // The code becomes the last path segment, so code "ab12" posts to
                    // synchronization/ab12 under the base address.
                    var url = "https://api.example/" + createDto;

                    var content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
                    var responseMessage = await httpClient.PostAsync(url, content);

                    // Only exactly 200 counts, so a 201 or 204 reply falls through to null.
                    if (responseMessage.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var responseString = await responseMessage.Content.ReadAsStringAsync();
                        return JsonConvert.DeserializeObject<SynchronizationDto>(responseString);
                    }
                    return null;
            
                }
                catch (Exception ex)
                {
             
                    throw ex;
                }

		}
	
	}
}
