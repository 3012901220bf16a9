/*
 * Syncs résumés with the service, reloads the list and keeps the same current résumé by Uuid, then
 * notifies subscribers through MessagingCenter. Failures turn into messages chosen by exception
 * type. IsBusy blocks re-entry: a call made while one is running returns at once, and finally
 * clears the flag on every path.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using static ResumeBuilderApp.Services.WebApiExceptions;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {

        public async Task Update()
        {
            if (IsBusy)
                return;

            IsBusy = true;

            try
            {
                await this.ResumeService2.SyncAsync();

                // Captured before the list is replaced, so the same résumé can be found in the new
                // list.
                var uuid = App.CurrentResume.Uuid;

                App.Resumes = await this.ResumeService2.GetResumesAsync();

                // Falls back to the first résumé when the old Uuid is gone. First throws on an
                // empty list, which ends in the generic error message.
                App.CurrentResume = App.Resumes.Any(r => r.Uuid == uuid) ? App.Resumes.First(r => r.Uuid == uuid) : App.Resumes.First();

                MessagingCenter.Send(this, StringResources.GetString(7999));
                BuildContentItems();
                MessagingCenter.Send(this, StringResources.GetString(7391), StringResources.GetString(7362));

            }
            catch (Exception ex)
            {
                if (ex is NoInternetException)
                {
                    MessagingCenter.Send(this, "ShowErrorMessage", StringResources.GetString(7957));
                } else if (ex is UnauthorizedException)
                {
                    MessagingCenter.Send(this, StringResources.GetString(8045));
                } else if (ex is BadRequestException)
                {
                   

                    // An exact, case-sensitive comparison. Any other BadRequest text gets the
                    // generic message.
                    if(ex.Message == "Processor limit reached.")
                    {
                        MessagingCenter.Send(this, "ShowErrorMessage", "Please contact support@mail.example for more information.");
                    } else
                    {
                        MessagingCenter.Send(this, "ShowErrorMessage", "An error occured while reading your resumes");
                    }
                } else
                {
                    // Also covers failures outside the service, such as a null current résumé.
                    MessagingCenter.Send(this, "ShowErrorMessage", "An error occured while reading your resumes");

                }
               
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
