/*
 * Backs the letter-editing screen. The constructor picks the follow-up or primary template set
 * from ResumeFactory by the letter's type, offers its keys as choices and preselects the letter's
 * current template. GetSelectedTemplateValue maps the chosen key back to its value, and
 * SaveLetterAsync saves the resume that owns the letter.
 */
using ResumeBuilderApp.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public class EditLetterViewModel : BaseViewModel
    {
        #region Fields

        private Letter letter;
        private string help;
        /// <summary>
        /// Pairs whose keys become LetterTemplateOptions and whose values are returned for the
        /// selected key.
        /// </summary>
        private IList<KeyValuePair<string, string>> templates;
        private IList<string> letterTemplateOptions;
        private string selectedLetterTemplate;

        #endregion

        #region Properties

        public Letter Letter
        {
            get { return letter; }
            set { this.SetProperty(ref letter, value); }
        }

        public string Help
        {
            get { return help; }
            set { this.SetProperty(ref help, value); }
        }

        /// <summary>
        /// Unlike Letter and Help, this setter and SelectedLetterTemplate's raise no change
        /// notification.
        /// </summary>
        public IList<string> LetterTemplateOptions
        {
            get { return letterTemplateOptions; }
            set { letterTemplateOptions = value; }
        }

        public string SelectedLetterTemplate
        {
            get { return selectedLetterTemplate; }
            set { selectedLetterTemplate = value; }
        }

        #endregion

        #region Constructors

        public EditLetterViewModel(Letter letter)
        {
            Letter = letter;
            Help = "Pick a Letter Template";
            templates = letter.Type == LetterType.FollowUpLetter ? ResumeFactory.LoadSecondaryEntries() : ResumeFactory.LoadPrimaryEntries();
            LetterTemplateOptions = templates.Select(x => x.Key).ToList();
            SelectedLetterTemplate = letter.Template;
        }

        #endregion

        #region Methods

        internal string GetSelectedTemplateValue()
        {
            // With duplicate keys the first pair wins; with no match, a default pair gives a null
            // Value.
            return templates.FirstOrDefault(kv => kv.Key == SelectedLetterTemplate).Value;
        }

        internal async Task SaveLetterAsync()
        {
            await ResumeService2.UpdateResumeAsync(Letter.Resume);
        }

        #endregion
    }
}
