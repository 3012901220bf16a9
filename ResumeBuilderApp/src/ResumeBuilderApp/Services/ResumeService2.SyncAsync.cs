/*
 * Runs a two-way résumé synchronisation for the first stored account. It gathers the local new,
 * changed and recycled résumés into one upload and sends it with the account's API token. It then
 * applies the reply: it records public ids, saves résumés changed on the web and deletes résumés
 * the web no longer lists. A static flag turns away overlapping runs, and the account's sync times
 * advance only after every step succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    internal partial class ResumeService2
    {
        /// <summary>
        /// Synchronises the résumés of a web account: sends those created, changed and recycled on this
        /// device since the last synchronisation, then applies the web service's reply to the database.
        /// A local account has nothing to synchronise.
        /// </summary>
        public async Task SyncAsync()
        {
            Account account = (await ResumeService.GetAccountAsync()).FirstOrDefault();
            // A call made while another run is in progress returns at once instead of waiting.
            if (isSyncing || account == null || account.IsLocalAccount)
            {
                return;
            }

            isSyncing = true;
            try
            {
                List<Resume> resumes = await ResumeService.GetResumeAsync();
                // Résumés not flagged IsNew are the ones the web already holds; only these are
                // checked for changes and for deletion below.
                List<Resume> knownToWeb = resumes.Where(r => !r.IsNew).ToList();
                List<RecycleResume> recycled = await ResumeService.GetResumesFromRecycleBin();
                var upload = new SynchronizationDto
                {
                    DeviceTime = DateTime.UtcNow,
                    LastSyncDeviceTime = account.LastSyncDeviceTime,
                    LastSyncWebTime = account.LastSyncWebTime,
                    DeviceNewResumes = resumes.Where(r => r.IsNew).ToList(),
                    DeviceUpdatedResumes = knownToWeb.Where(r => r.DateUpdated > account.LastSyncDeviceTime).ToList(),
                    DeviceDeletedResumes = recycled.Where(r => !string.IsNullOrEmpty(r.PublicId)).Select(r => r.Uuid).ToList()
                };

                SynchronizationDto reply = await AccountService2.UploadDatabaseToWebAsync(account.ApiToken, upload);

                foreach (Resume resume in upload.DeviceNewResumes)
                {
                    // Only new résumés that the reply lists receive a public id.
                    if (reply.DeviceNewResumesReturn != null && reply.DeviceNewResumesReturn.TryGetValue(resume.Uuid, out string publicId))
                    {
                        resume.PublicId = publicId;
                        await ResumeService.UpdateDefaultResumeAsync(resume);
                    }
                }
                foreach (Resume resume in reply.WebUpdatedResumes ?? new List<Resume>())
                {
                    await ResumeService.SaveResumeAsync(resume);
                }
                if (reply.WebAllResumesUuid != null)
                {
                    // When the reply carries no full list, deletion is skipped, so local résumés
                    // are never removed for want of a list.
                    foreach (Resume resume in knownToWeb.Where(r => !reply.WebAllResumesUuid.Contains(r.Uuid)))
                    {
                        await ResumeService.DeleteAsync(resume);
                    }
                }
                await ResumeService.RestoreDefaults();

                // If any earlier call throws, the old times stay, and the next run covers the same
                // period again.
                account.LastSyncDeviceTime = upload.DeviceTime;
                account.LastSyncWebTime = reply.WebTime;
                await ResumeService.UpdateAccountAsync(account);
            }
            finally
            {
                // Reset in finally so that a failed sync does not block later runs.
                isSyncing = false;
            }
        }
    }
}
