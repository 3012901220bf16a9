/*
 * Backs the resume-sending page. The constructor takes App.CurrentResume and builds a picker list:
 * a "Resume Only" entry keyed by Guid.Empty, then one entry per letter. ExportResume and
 * RenderSendPreview both find a renderer by the resume's format template, falling back to
 * "template_blank" when none is set. ExportResume writes the resume to a file, while
 * RenderSendPreview returns HTML with the chosen letter. CanSend defers to AccountService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.Net.Mail;
using Xamarin.Essentials;
using Plugin.InAppBilling;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ResumeBuilderApp.ViewModels
{
    public class ResumeSendViewModel : BaseViewModel
    {
        #region Constructors
        private Resume resume = null;
        public Resume Resume {
            get => resume;
            set => SetProperty(ref resume, value);
        }

        /// <summary>
        /// This and the next three properties assign their fields directly instead of going through
        /// SetProperty as Resume does.
        /// </summary>
        bool includeResumeInEmail = true;
        public bool IncludeResumeInEmail {
            get => includeResumeInEmail;
            set => includeResumeInEmail = value;
        }

        private IList<KeyValuePair<Guid, String>> resumeLetterOptions = null;
        public IList<KeyValuePair<Guid, String>> ResumeLetterOptions {
            get => resumeLetterOptions;
            set => resumeLetterOptions = value;
        }

        private bool resumeLetterOptionsVisible = false;
        public bool ResumeLetterOptionsVisible {
            get => resumeLetterOptionsVisible;
            set => resumeLetterOptionsVisible = value;
        }

        private KeyValuePair<Guid, String> selectedResumeLetter;
        public KeyValuePair<Guid, String> SelectedResumeLetter {
            get => selectedResumeLetter;
            set => selectedResumeLetter = value;
        }

        public ResumeSendViewModel()
        {
            Initialize();

            PageTitle = "Send Resume";
            Resume = App.CurrentResume;

            ResumeLetterOptions = new List<KeyValuePair<Guid, String>> {
                new KeyValuePair<Guid, String>(Guid.Empty, "Resume Only")
            };

            foreach (Letter letter in Resume.Letters)
            {
                ResumeLetterOptions.Add(new KeyValuePair<Guid, String>(letter.Uuid, letter.Name));
            }
            // The first entry is always "Resume Only", so the default selection is Guid.Empty.
            SelectedResumeLetter = ResumeLetterOptions.First();

            // The picker shows only when the resume has at least one letter; for example, two
            // letters give a Count of 3.
            ResumeLetterOptionsVisible = ResumeLetterOptions.Count > 1;
        }

        void Initialize()
        {

        }
        #endregion

        #region Methods
        internal void Reset()
        {
        }

        internal String ExportResume(String extension = "Pdf")
        {
            // The file name is fixed per format, so each export overwrites the last one in
            // LocalApplicationData.
            String filename = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "resume." + extension.ToLowerInvariant());

            Resume resumeModel = App.CurrentResume;

            String template = resumeModel.Format.Template ?? "template_blank";
            // Null is passed where the preview passes a letter, so the exported file holds the
            // resume only.
            RendererRegistry.FindInstanceById(template).RenderToFile(resumeModel, null, filename, extension, null);

            return filename;
        }

        internal String RenderSendPreview(Guid selectedResumeLetter)
        {
            String result = String.Empty;
            Resume resumeModel = App.CurrentResume;
            // Guid.Empty matches no letter unless one has that Uuid, leaving letterModel null so
            // the preview shows the resume alone; the ?. also yields null when Letters is null.
            Letter letterModel = resumeModel.Letters?.FirstOrDefault(p => p.Uuid == selectedResumeLetter);
            String template = resumeModel.Format.Template ?? "template_blank";
            result = RendererRegistry.FindInstanceById(template).RenderToString(resumeModel, letterModel, "html");
            
            return result;
        }

        internal bool CanSend()
        {
            return (AccountService.HasExtension());
        }
        #endregion
    }
}
