/*
 * Saves an experience by chaining four writer calls, each picking the next step from the previous
 * call's integer result. The experience Id's sign picks the activity code, that result picks
 * update or insert, the experience result picks the action code, and the action result picks
 * inserting or updating two path entries. No result is returned to the caller.
 */
using System.Threading.Tasks;
using SQLite;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;
using Newtonsoft.Json;

namespace ResumeBuilderApp.Services
{
    partial class ResumeService2
    {
        /// <summary>
        /// _resumeId defaults to 1 and is read only when the action write returns 1.
        /// </summary>
        public async Task SaveExperienceAsync(Experience _experience, int _resumeId = 1)
        {
            int activChanged;
            int experience;
            int action;
            int path;

            if (_experience.Id < 0)
            {
                activChanged = ActivityWriter.InsertActiveLog(0);
            }
            else
            {
               activChanged = ActivityWriter.InsertActiveLog(1);
            }

            // A result of 0 leads to an update; 1 and any other value lead to an insert.
            switch (activChanged)
            {
                case 1:
                    experience = ExperienceWriter.InsertExperience(_experience);
                    break;
                case 0:
                    experience = ExperienceWriter.UpdateExperience(_experience);
                    break;
                default:
                    experience = ExperienceWriter.InsertExperience(_experience);
                    break;
            }

            // Only 0 selects action code 7; every other result selects 3.
            switch (experience)
            {
                case 1:
                    action = ActionWriter.InsertAction(3);
                    break;
                case 0:
                    action = ActionWriter.InsertAction(7);
                    break;
                default:
                    action = ActionWriter.InsertAction(3);
                    break;
            }

            switch (action)
            {
                case 1:
                    // The experience Id goes in with code 0, then the resume Id with code 1, so
                    // both entries are attempted in that order.
                    path = PathWriter.InsertInPath(0, _experience.Id);
                    path = PathWriter.InsertInPath(1, _resumeId);
                    break;
                case 0:
                    path = PathWriter.UpdateInPath("", _experience.Id, 1);
                    path = PathWriter.UpdateInPath("", _experience.Id, 2);
                    break;
                default:
                    // Any other action result writes no path entries.
                    path = 0;
                    break;
            }
        }
    }
}
