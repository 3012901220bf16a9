using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace ResumeBuilderApp.Views
{
	public partial class EditExperiencePage : ContentPage
	{
		/// <summary>
		/// Editor state changes are counted only after the page has appeared, so changes raised
		/// while the page is still loading never mark it initialized.
		/// </summary>
		private void OnEditorStateChanged(object sender, EventArgs e)
		{
			if (this.hasAppeared)
			{
				this.isInitialized = true;
			}
		}

        /// <summary>
        /// Checks run in a fixed order and only the first failing field's message is returned. A
        /// true flag means a check failed; false with an empty message means every check passed.
        /// </summary>
        private async Task<(string savedData, bool result)> SaveExperienceAsync()
        {
            if (PositionPicker.SelectedIndex == -1)
            {
                return ("Кемінде бір лауазым көрсету қажет", true);
            }
            else if (string.IsNullOrWhiteSpace(descriptionEditor.Html))
            {
                return ("Мамандық бойынша қысқаша үлгілі мысал!", true);
            }
            else if (CompanyInput.Text == string.Empty)
            {
                return ("Кемінде бір компаниянын аты көрсетіледі", true);
            }
            else if (LocationInput.Text == string.Empty)
            {
                return ("Компания орналасқан жері", true);
            }
            else if (TitleLabel.Text.Count() == 0)
            {
                return ("Кемінде бір атау қажет, мысалы 2005-2008", true);
            }
            else if (HeadingLabel.Text.Count() == 0)
            {
                return ("Кемінде бір атып қажет, мысалы Өндіріс Мамандары", true);
            }
            else if (isInitialized || MemberSelectionPicker.IsVisible)
            {
                return ("", false);
            }
            else
            {
                return ("Кемінде бір бөлім тақырыбы қажет, мысалы Жеке Деректер немесе Өмірбаян", true);
            }
        }
	}
}
