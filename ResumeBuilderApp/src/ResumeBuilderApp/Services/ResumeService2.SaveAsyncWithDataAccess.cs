using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using System.Xml.Serialization;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        //---------------------------------- SPECIAL SECTION ------------
        public async Task SaveAsync(Section section, string propertyName)
        {
            DataAccess dataAccess = new DataAccess();
            try
            {
                // A null section is skipped silently, so the call completes without saving and
                // without any alert.
                if (section != null)
                {
                    // The exception from this save is caught below, so callers never see it.
                    await dataAccess.SaveSectionChangesAsync(section, propertyName);
                }
            }
            catch(Exception ex)
            {
                // The user sees the exception message in an alert, and the returned task then
                // completes normally.
                await App.Current.MainPage.DisplayAlert("Could not save your extra curicular data", ex.Message, "OK");

                
            }
        }
    }
}
