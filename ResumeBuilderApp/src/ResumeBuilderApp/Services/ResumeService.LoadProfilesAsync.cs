using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xamarin.Forms;
using System.Web;
using System.Net.Http;
using System.Threading.Tasks;
using System.IO;


using System.Text;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using System.Net.Http.Headers;

using HtmlAgilityPack;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    /// <summary>
    /// Loads every profile file in the resume folder. A file that cannot be read or parsed is
    /// reported and skipped, so the list can hold fewer entries than there are files.
    /// </summary>
    class ResumeService
    {
        public async Task<List<LocalProfile>> LoadProfilesAsync()
        {
            List<LocalProfile> list = new List<LocalProfile>();
            var tmpdirect = LiteDbHelper.resumesdirect;
            // A missing folder returns an empty list rather than throwing.
            if (Directory.Exists(tmpdirect))
            {
                foreach (var file in Directory.GetFiles(tmpdirect))
                {
                    try
                    {
                        byte[] bytedata;
                        var filedir = Path.Combine(tmpdirect, Path.GetFileName(file));
                        // FileShare.ReadWrite lets the file open even while another handle is
                        // writing to it.
                        using (var sourceStream = new FileStream(filedir, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            bytedata = new byte[sourceStream.Length];
                            await sourceStream.ReadAsync(bytedata, 0, (int)sourceStream.Length);

                        }
                        var text = Encoding.UTF8.GetString(bytedata);
                        var aka = JsonConvert.DeserializeObject<LocalProfile>(text);
                        list.Add(aka);

                    }
                    catch (Exception ds)
                    {
                        AppCenter.TrackError(ds);

                    }

                }

            }
            return list;
        }
    }
}
