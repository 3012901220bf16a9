/*
 * Lets the user pick design settings for the app's current resume and choose between that resume
 * and its letters. The constructor takes the resume from App.CurrentResume, then fills string
 * option lists from RenderLookups and a Guid list from the resume and its letters. The Selected
 * design properties read and write the shared Resume object directly, matching options by key, and
 * Save hands that object to ResumeService2.UpdateResumeAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.ViewModels
{
    public class ResumeDesignViewModel : BaseViewModel
    {
        private Resume _resume;
        /// <summary>
        /// In each option pair the key is the value written into Resume and the value is the text
        /// shown.
        /// </summary>
        private IList<KeyValuePair<string, string>> _templateOptions;
        private IList<KeyValuePair<string, string>> _pageMarginOptions;
        private IList<KeyValuePair<string, string>> _fontFaceOptions;
        private IList<KeyValuePair<string, string>> _fontSizeOptions;
        private IList<KeyValuePair<Guid, string>> _resumeLetterOptions;
        private bool _resumeLetterOptionsVisible;
        private KeyValuePair<Guid, string> _selectedResumeLetter;

        public Resume Resume { get => _resume; set =>SetProperty(ref _resume, value); }
        //Resume Reactive Properties Collections
        public IList<KeyValuePair<string, string>> TemplateOptions { get => _templateOptions; set => _templateOptions = value; }
        /// <summary>
        /// Like the other option list properties, this setter assigns the field without raising a
        /// change notification, so the lists are filled in the constructor before any binding reads
        /// them.
        /// </summary>
        public IList<KeyValuePair<string, string>> PageMarginOptions { get => _pageMarginOptions; set => _pageMarginOptions = value; }
        public IList<KeyValuePair<string, string>> FontFaceOptions { get => _fontFaceOptions; set => _fontFaceOptions = value; }
        public IList<KeyValuePair<string, string>> FontSizeOptions { get => _fontSizeOptions; set => _fontSizeOptions = value; }

        //Resume Letter Collection
        public IList<KeyValuePair<Guid, string>> ResumeLetterOptions { get => _resumeLetterOptions; set => _resumeLetterOptions = value; }

        //Resume Letter Option Visibility
        public bool ResumeLetterOptionsVisible { get => _resumeLetterOptionsVisible; set => _resumeLetterOptionsVisible = value; }

        //Resume Design Reactive Properties

        public KeyValuePair<string, string> SelectedTemplate { get => TemplateOptions.FirstOrDefault(t => t.Key == Resume.Template); set { Resume.Template = value.Key; OnPropertyChanged(nameof(Resume)); } }

        /// <summary>
        /// If Resume.PageMargin matches no key, FirstOrDefault returns a pair with a null key and
        /// value. Unlike SelectedTemplate and SelectedFontFace, this setter raises no change
        /// notification for Resume.
        /// </summary>
        public KeyValuePair<string, string> SelectedPageMargin { get => PageMarginOptions.FirstOrDefault(t => t.Key == Resume.PageMargin); set => Resume.PageMargin = value.Key; }

        /// <summary>
        /// Raising a change for Resume lets views bound to it re-read the resume after the font
        /// face changes.
        /// </summary>
        public KeyValuePair<string,string> SelectedFontFace { get => FontFaceOptions.FirstOrDefault(t => t.Key == Resume.FontFace); set { Resume.FontFace = value.Key; OnPropertyChanged(nameof(Resume)); } }

        /// <summary>
        /// As with SelectedPageMargin, only Resume.FontSize is updated and no notification is
        /// raised.
        /// </summary>
        public KeyValuePair<string, string> SelectedFontSize { get => FontSizeOptions.FirstOrDefault(t => t.Key == Resume.FontSize); set => Resume.FontSize = value.Key; }

        /// <summary>
        /// Starts as the first letter option, which is the resume itself, set by
        /// LoadResumeLetterOptions.
        /// </summary>
        public KeyValuePair<Guid, string> SelectedResumeLetter { get => _selectedResumeLetter; set => _selectedResumeLetter = value; }

        public ResumeDesignViewModel()
        {
            // This must come first, because PageTitle, the Selected getters and
            // LoadResumeLetterOptions all read Resume.
            Resume = App.CurrentResume;            
            PageTitle = Resume.Name;
            LoadResumeDesignOptions();
            LoadResumeLetterOptions();
            EmailComposer();
        }


        void EmailComposer()
        {
            
        }

        internal void Refresh()
        {

        }

        internal async Task Save()
        {
            // Persists the whole Resume, so design choices made through the Selected setters are
            // stored only when this is awaited.
            await ResumeService2.UpdateResumeAsync(Resume);
        }

        //LoadResumeOptions
        void LoadResumeDesignOptions()
        {
            // The template key is stored in Resume.Template, and the paired value is what the
            // picker shows.
            TemplateOptions = new List<KeyValuePair<string, string>>(new RenderLookups().BuildIdNameMap());

            PageMarginOptions = new List<KeyValuePair<string, string>>();

            foreach (var item in new RenderLookups().GetEntries())
            {
                // Key and display text are the same string, so Resume.PageMargin stores exactly
                // the shown text.
                PageMarginOptions.Add(new KeyValuePair<string, string>(item, item));
            }


            FontFaceOptions = new List<KeyValuePair<string, string>> ();

            foreach (var item in new RenderLookups().GetHeadings())
            {
                FontFaceOptions.Add(new KeyValuePair<string, string>(item, item));
            }


            FontSizeOptions = new List<KeyValuePair<string, string>>();

            foreach (var item in new RenderLookups().GetLabels())
            {
                FontSizeOptions.Add(new KeyValuePair<string, string>(item, item));
            }
           
        }
        //LoadResumeLetterOptions
        void LoadResumeLetterOptions()
        {
            //Resume Letter
            //Load resume letter options
            //add resume

            ResumeLetterOptions = new List<KeyValuePair<Guid, string>>()
            {
                 new KeyValuePair<Guid, string>(Resume.Uuid, Resume.Name)
            };

            //Add letters to resume letter options
            foreach (var letter in Resume.Letters)
            {
                // For example, a resume with two letters gives three entries, with the resume
                // first, and makes ResumeLetterOptionsVisible true. With no letters, the list
                // holds only the resume, First() still succeeds and the picker stays hidden.
                ResumeLetterOptions.Add(new KeyValuePair<Guid, string>(letter.Uuid, letter.Name));
            }

            //Set selected resume letter to resume
            SelectedResumeLetter = ResumeLetterOptions.First();

            //Evaluate to display resume letter options picker
            ResumeLetterOptionsVisible = ResumeLetterOptions.Count > 1;
        }
    }
}
