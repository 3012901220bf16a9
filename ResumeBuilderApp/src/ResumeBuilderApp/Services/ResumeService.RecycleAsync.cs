/*
 * Picks the job description that matches the resume's Era and copies it into the first experience
 * entry, then returns the same object it received; nothing is awaited, so the task completes
 * synchronously.
 */
using System;
using System.Net.Http;
using ResumeBuilderApp.Views;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Services
{
    class ResumeService
    {
        /// <summary>
        /// Requires Experiences to hold at least one entry, since every branch writes to index 0.
        /// </summary>
        public async Task<RecycleResume> RecycleAsync(RecycleResume jResume){
            System.Console.WriteLine("lahi");
            if(jResume.Era == Era.KHMER){
                jResume.ResumesInformation.Experiences[0].STOTI4 = jResume.Job_description_khmer;
            }else if(jResume.Era == Era.ENGLISH){
                jResume.ResumesInformation.Experiences[0].STOTI4 = jResume.Job_description_english;
            }else if(jResume.Era==Era.FRENCH){
                jResume.ResumesInformation.Experiences[0].STOTI4 = jResume.Job_description_french;
            }else if(jResume.Era==Era.JAPANESE){               
                jResume.ResumesInformation.Experiences[0].STOTI4 = jResume.Job_description_japanese;
            }else if(jResume.Era ==Era.KOREAN){
                jResume.ResumesInformation.Experiences[0].STOTI4 = jResume.Job_description_korean;
            }else{
                // Any Era other than the five checked above lands here and gets the Chinese
                // description.
                jResume.ResumesInformation.Experiences[0].STOTI4 = jResume.Job_description_chinese;
            }
            return jResume;
        } 
    }
}
