/*
 * Supplies the app's introduction slides as heading and body text pairs, which the constructor
 * fills once and a settable property exposes.
 */
using System.Collections.Generic;

namespace ResumeBuilderApp.ViewModels
{
    public class AppIntroViewModel : BaseViewModel
    {
        /// <summary>
        /// Keyed by slide heading, so every heading must be unique.
        /// </summary>
        private Dictionary<string, string> slides;
        public Dictionary<string, string> Slides
        {
            get
            {
                return slides;
            }
            set
            {
                // Swaps in the whole collection; this setter raises no change notification of its
                // own.
                slides = value;
            }
        }
        public AppIntroViewModel()
        {
            // The collection initializer calls Add for each pair, so a repeated heading would
            // throw ArgumentException when the view model is constructed.
            Slides =
                new Dictionary<string, string>
                {
                    {
                        "Help hiring managers complete their quest.",
                        "Create applicant tracking system (ATS) standard resumes for use when using technology as a part of your job search."
                    },
                    {
                        "Different types of resume templates to choose from.",
                        "Build your resume with one of the resume templates below, then export it to a .pdf or .docx file."
                    },
                    {
                        "It's easy to use.",
                        "Create resumes directly on your mobile phone. Simply import your information from your Facebook, Github or LinkedIn account to get started."
                    },
                    {
                        "Get hired fast!",
                        ""
                    }
                };
        }
    }
}
