/*
 * Keeps the page's Resumes collection as a name-sorted copy of App.Resumes, and changes the shared
 * list on create and delete. Each change calls the service first, then updates App.Resumes.
 * UpdateResumes then rebuilds the copy and, unless told not to, sends ResumeUpdate, which the left
 * menu handles by rebuilding.
 */
using ResumeBuilderApp.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeListViewModel : BaseViewModel
    {
        public ResumeListViewModel()
        {
            PageTitle = "Resumes";
            Resumes = new ObservableCollection<Resume>();
            // Passing false skips the ResumeUpdate message on the first fill.
            UpdateResumes(false);
        }

        ObservableCollection<Resume> resumes;
        public ObservableCollection<Resume> Resumes
        {
            get { return resumes; }
            set { resumes = value; }
        }

        /// <summary>
        /// The flag only decides whether NotifyResumesChanged runs; nothing is delayed. Clearing
        /// and refilling raises one Reset, then one Add per résumé.
        /// </summary>
        void UpdateResumes(bool delay = true)
        {
            Resumes.Clear();
            foreach (var item in App.Resumes.OrderBy(a => a.Name))
            {
                Resumes.Add(item);
            }
            if (delay)
            {
                NotifyResumesChanged();
            }
        }

        internal void NotifyResumesChanged()
        {
            MessagingCenter.Send(this, Constants.ResumeUpdate);
        }

        internal async void CreateNewResume(string name)
        {
            var resume = await ResumeService2.CreateResumeAsync(name);

            App.Resumes.Add(resume);
            UpdateResumes();
        }

        void Resumes_Add(Resume r)
        {
            Resumes.Add(r);
        }

        internal async void DeleteResume(Resume resume)
        {
            await ResumeService2.MoveResumeToRecycleBinAsync(resume);

            // refresh list
            App.Resumes.Remove(resume);
            // Deleting the last résumé creates a default one, so App.Resumes keeps at least one
            // item and First below succeeds.
            if (!App.Resumes.Any())
            {
                var newResume = await ResumeService2.CreateDefaultResumeAsync();
                App.Resumes.Add(newResume);
            }

            // This compares references, so only the very object held as current triggers the
            // switch.
            if (App.CurrentResume == resume)
            {
                App.CurrentResume = App.Resumes.First();
            }

            UpdateResumes();
        }
    }
}
