/*
 * Holds one synchronization exchange as plain settable properties: the device time and last-sync
 * times, the device's new, updated and deleted resumes, then the web time, web-updated resumes and
 * a web list of resume Guids.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ResumeBuilderApp.Models
{
    public class SynchronizationDto
    {

        public DateTime DeviceTime { get; set; }

        public DateTime LastSyncDeviceTime { get; set; }
        public DateTime LastSyncWebTime { get; set; }



        public IList<Resume> DeviceNewResumes { get; set; }


        public IDictionary<Guid, string> DeviceNewResumesReturn { get; set; }


        public IList<Resume> DeviceUpdatedResumes { get; set; }
        /// <summary>
        /// Deletions are sent as Guids only, not as full Resume objects.
        /// </summary>
        public IList<Guid> DeviceDeletedResumes { get; set; }


        public DateTime WebTime { get; set; }

        public IList<Resume> WebUpdatedResumes { get; set; }
        public IList<Guid> WebAllResumesUuid { get; set; }
    }
}
