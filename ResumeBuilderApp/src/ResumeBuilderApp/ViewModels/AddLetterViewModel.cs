/*
 * Backs a letter-picking screen. It holds a fixed set of letter templates keyed by name, records
 * which ones the user has ticked, and writes those choices into the current résumé. Callers toggle
 * entries through SetOptionSelected, which copies a template's text from LetterOptions into
 * SelectedOptions. They then call Generate, which walks SelectedOptions, asks the résumé to create
 * a letter for each recognised name, and saves the résumé once at the end.
 */
using ResumeBuilderApp.Models;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public class AddLetterViewModel : BaseViewModel
    {
        private string help;

        public string Help
        {
            get => help;
            set => SetProperty(ref help, value);
        }

        Dictionary<string, string> letterOptions;
        /// <summary>
        /// Holds the user's chosen subset of letterOptions, keyed by the same names, so a key can
        /// only be added here if it exists in letterOptions.
        /// </summary>
        Dictionary<string, string> selectedOptions;


        public Dictionary<string, string> LetterOptions
        {
            get { return letterOptions; }
            set { letterOptions = value; }
        }
        public Dictionary<string, string> SelectedOptions
        {
            get { return selectedOptions; }
            set { selectedOptions = value; }
        }

        public AddLetterViewModel()
        {
            Help = $"Which Letter Would you like to Create?";

            SelectedOptions = new Dictionary<string, string>();
            LetterOptions = new Dictionary<string, string>
            {
                { "Cover Letter", "Attached is my résumé detailing my / my employment qualifications. \nI would like to discuss with you how my skills and experience can contribute to the continued success of your organization. \nMy abilities are geared toward the (insert type of job here) position you advertised, and I would welcome an opportunity to meet with you to explore how I can meet your needs and add to your staff." },
                { "Follow Up Letter", "This is just a note to say thank you for interviewing me for the (insert job title here) position. I appreciated your time and the insight you provided me about your company. You can be assured that I will give serious thought to joining your company, should you offer me the position. \nHaving completed several projects very similar to those you described, I am confident that I would make a significant contribution to (insert company name here). I would encourage you to contact my references should you need any further information." }
            };
        }

        /// <summary>
        /// Insert or remove option from selected letter options
        /// </summary>
        internal void SetOptionSelected(string key, bool add)
        {
            // Dictionary.Add throws if the key is already selected or is missing from
            // LetterOptions, while Remove on an unselected key simply does nothing.
            if (add)
                SelectedOptions.Add(key, LetterOptions[key]);
            else
                SelectedOptions.Remove(key);
        }

        /// <summary>
        /// Generate Based on Selected Options.
        /// </summary>
        public async void Generate()
        {
            Resume resume = App.CurrentResume;
            foreach (KeyValuePair<string,string> selectedOption in SelectedOptions)
            {
                // Only these two names map to a LetterType, and any other key in SelectedOptions
                // is skipped without error.
                if (selectedOption.Key == "Cover Letter")
                {
                    resume.CreateLetter(LetterType.CoverLetter, selectedOption.Key);
                }
                else if (selectedOption.Key == "Follow Up Letter")
                {
                    resume.CreateLetter(LetterType.FollowUpLetter, selectedOption.Key);
                }
            }

            // The résumé is saved once after the loop, even when no option was selected.
            await ResumeService2.UpdateResumeAsync(resume);
        }
    }
}
