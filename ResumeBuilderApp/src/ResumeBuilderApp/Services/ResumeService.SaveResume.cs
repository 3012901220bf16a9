/*
 * Inserts only the résumé row, without children. It returns the same instance when a row was
 * added, otherwise null.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using System.Xml.Serialization;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService
    {


        public async Task<ResumeBuilderApp.Models.Resume> SaveResume(ResumeBuilderApp.Models.Resume r)
        {

            // idx is the inserted row count, not a key.
            int idx = await asyncConnection.InsertAsync(r);

            if (idx > 0)
            {
                return r;

            }

            return null;
        }

    }
}
