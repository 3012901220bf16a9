/*
 * Backs the send screen. The constructor takes App.CurrentResume and builds the letter choices: a
 * Guid.Empty "without letter" choice first and selected, then one entry per letter. ExportResume
 * renders the current résumé to a file in local app data and returns its path, and CanSend asks
 * the account service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using ResumeBuilderApp;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.ViewModels {
    public class ResumeSendViewModel : BaseViewModel {
        
        Models.Resume _resume;
        public Models.Resume Resume {
            get => _resume;
            set => SetProperty(ref _resume, value);
        }

        public bool IncludeResumeInEmail { get; set; } = true;
        
        IList<KeyValuePair<Guid, string>> _resumeLetterOptions;
        public IList<KeyValuePair<Guid, string>> ResumeLetterOptions {
            get => _resumeLetterOptions;
            set => _resumeLetterOptions = value;
        }

        bool _resumeLetterOptionsVisible;
        public bool ResumeLetterOptionsVisible {
            get => _resumeLetterOptionsVisible;
            set => _resumeLetterOptionsVisible = value;
        }

        KeyValuePair<Guid, string> _selectedResumeLetter;
        public KeyValuePair<Guid, string> SelectedResumeLetter {
            get => _selectedResumeLetter;
            set => _selectedResumeLetter = value;
        }

        public ResumeSendViewModel() {
            Initialize();
            PageTitle = AppResources.SendThis;

            Resume = App.CurrentResume;

            // Set resume letter options
            // Always add "none" option
            var selectableLetters = new List<KeyValuePair<Guid, string>>();
            selectableLetters.Add(new KeyValuePair<Guid, string>(Guid.Empty, AppResources.WithoutLetter));
            ResumeLetterOptions = selectableLetters;
            
            // Letters is enumerated without a null check, so the résumé needs a letters
            // collection, even an empty one.
            foreach (var letter in Resume.Letters)
                ResumeLetterOptions.Add(new KeyValuePair<Guid, string>(letter.Uuid, letter.Name));
            
            SelectedResumeLetter = ResumeLetterOptions.First();

            // A count of 1 means only the "without letter" entry exists, so the picker stays
            // hidden.
            ResumeLetterOptionsVisible = ResumeLetterOptions.Count > 1;
        }

        private void Initialize() {}

        internal void Reset() {}
        
        internal string ExportResume(string format = "Pdf") {
            // The path is the same on every call whatever format is asked for, so each export
            // overwrites the previous file.
            var filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SynthesisResume.pdf");
            
            // Reads App.CurrentResume at call time, which may differ from the Resume set in the
            // constructor.
            var context = App.CurrentResume;

            // A null template id falls back to "Render". The null letter argument renders the
            // résumé without a letter.
            var engine = RendererRegistry.Render(context.Format.Template ?? "Render");
            engine.RenderToFile(context, null, filePath, format, null);

            return filePath;
        }
        
        internal bool CanSend() => AccountService.IsProOrOrg();
    }
}
