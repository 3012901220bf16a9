/*
 * Sends a rating choice to the server: SaveRating gathers the action, rating, platform and device
 * details into string fields, adds the login token when one exists, and posts them to the ratings
 * endpoint.
 */
using ResumeBuilderApp.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

using Constants = ResumeBuilderApp.Resources.Constants;

namespace ResumeBuilderApp.ViewModels
{
    public class RateAppViewModel : BaseViewModel
    {
        public RateAppViewModel()
        {
        }

        public async Task SaveRating(RateAppAction rateAppAction)
        {
            var url = BuildHttpRequestURI(Constants.RESTUrlMobileAppRatingsPost);
            var userInfo = new Dictionary<string, string>
            {
                {"platform", Device.RuntimePlatform },
                {"action", rateAppAction.ActionTitle },
                {"rating", rateAppAction.Description },
                {"device", DeviceInfo.Model },
                {"device_name", DeviceInfo.Name }, // user defined device name
                {"device_type", DeviceInfo.DeviceType.ToString() },
            };            

            // A null, empty or whitespace token leaves the field out, and the rating is posted
            // anyway.
            if (!string.IsNullOrWhiteSpace(App.CurrentUser.LoginToken))
            {
                userInfo["login_token"] = App.CurrentUser.LoginToken;
            }

            // The returned task finishes only when the post completes.
            await HttpRequestHandler.PostAsync(url, userInfo);
        }
    }
}
