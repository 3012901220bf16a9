/*
 * Lets the user pick one of ten resume templates in a popup and saves the choice. The constructor
 * reads the stored template number, checks the matching radio button and copies the number into
 * the static type field. Each radio handler overwrites that field, and nothing is written until
 * Select copies it into the stored app properties and closes the popup. Cancel closes the popup
 * without saving, and the next construction reloads type from storage.
 */
using System;
using ResumeBuilderApp.Helpers;
using ResumeBuilderApp.Localized;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using System.Threading.Tasks;
using ResumeBuilderApp.Renders;
using Rg.Plugins.Popup.Services;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResumeTemplatePopup : PopupPage
    {
        /// <summary>
        /// This is static, so the pending choice is shared by every instance of the page and
        /// outlives it. The constructor reseeds it from storage, the radio handlers change it, and
        /// Select persists it.
        /// </summary>
        public static int type = 0;
        public ResumeTemplatePopup()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            if (MainPage.iAppTheme)
            {
                s1.IsEnabled = false;
                s1.Background = Color.White;
                s2.IsEnabled = false;
                s2.Background = Color.White;
                s3.IsEnabled = false;
                s3.Background = Color.White;
                s4.IsEnabled = false;
                s4.Background = Color.White;
                s5.IsEnabled = false;
                s5.Background = Color.White;
                s6.IsEnabled = false;
                s6.Background = Color.White;
                s7.IsEnabled = false;
                s7.Background = Color.White;
                s8.IsEnabled = false;
                s8.Background = Color.White;
                s9.IsEnabled = false;
                s9.Background = Color.White;
                s10.IsEnabled = false;
                s10.Background = Color.White;
                // Under the app theme flag, the Cancel and Select buttons take the app's intensity
                // color.
                btnCancel.TextColor = MainPage.iAppIntensity;
                btnSelect.TextColor = MainPage.iAppIntensity;
            }

            // Seeding type from storage means pressing Select without touching a radio re-saves
            // the current template instead of a leftover choice. A stored value outside 0–9 checks
            // no radio, but it still becomes type.
            int inttype = SQLHelper.getAppProperties().TemplateType;
            type = inttype;

            if (inttype == 0)
            {
                txtCivilService.IsChecked = true;
            }
            else if (inttype == 1)
            {
                txtCreative.IsChecked = true;
            }
            else if (inttype == 2)
            {
                txtSimplifyMix.IsChecked = true;
            }
            else if (inttype == 3)
            {
                txtModern.IsChecked = true;
            }
            else if (inttype == 4)
            {
                txtHarvard.IsChecked = true;
            }
            else if (inttype == 5)
            {
                txtProfessional.IsChecked = true;
            }
            else if (inttype == 6)
            {
                txtTechnical.IsChecked = true;
            }
            else if (inttype == 7)
            {
                txtExpert.IsChecked = true;
            }
            else if (inttype == 8)
            {
                txtPremium.IsChecked = true;
            }
            else if (inttype == 9)
            {
                txtSimplified.IsChecked = true;
            }
        }

        /// <summary>
        /// Maps a template number to its localized display name, using the same numbering as the
        /// constructor and the radio handlers. For example, 4 gives HarvardCV. Any value outside
        /// 0–9, including a negative one, falls back to CivilService, just as 0 does.
        /// </summary>
        public string GetType(int type)
        {
            string atype;

            if (type == 0)
            {
                atype = AppResources.CivilService;
            }
            else if (type == 1)
            {
                atype = AppResources.Creative;
            }
            else if (type == 2)
            {
                atype = AppResources.SimplifyMix;
            }
            else if (type == 3)
            {
                atype = AppResources.Modern;
            }
            else if (type == 4)
            {
                atype = AppResources.HarvardCV;
            }
            else if (type == 5)
            {
                atype = AppResources.Professional;
            }
            else if (type == 6)
            {
                atype = AppResources.Technical;
            }
            else if (type == 7)
            {
                atype = AppResources.Expert;
            }
            else if (type == 8)
            {
                atype = AppResources.Premium;
            }
            else if (type == 9)
            {
                atype = AppResources.Simplified;
            }
            else
            {
                atype = AppResources.CivilService;
            }

            return atype;
        }

        public async Task DismissPopup()
        {
            // If another popup lies beneath this one, only this one is removed. When it is the
            // last popup, the main menu page's detail and master are refreshed after the pop.
            if (PopupNavigation.Instance.PopupStack.Count > 1)
            {
                await PopupNavigation.Instance.PopAsync();
            }
            else
            {
                await PopupNavigation.Instance.PopAsync();
                await MainPage.menuMasterPage.RefreshDetail();
                await MainPage.menuMasterPage.RefreshMaster();
            }
        }

        async void btnCancel_Clicked(System.Object sender, System.EventArgs e)
        {
            // Closes the popup with animation and leaves storage untouched.
            await PopupNavigation.Instance.PopAsync(true);
        }

        void btnSelect_Clicked(System.Object sender, System.EventArgs e)
        {
            // Loads the whole property record and changes only TemplateType before writing it
            // back, so the other stored properties are kept.
            ApplicationProperties appProperties = SQLHelper.getAppProperties();
            appProperties.TemplateType = type;
            SQLHelper.UpdateAppProperties(appProperties);

            DismissPopup();
        }

        /// <summary>
        /// Each radio handler only records its template number (0 here, up to 9 for Simplified).
        /// Nothing is stored until Select is pressed.
        /// </summary>
        void rdoCivilService_Clicked(System.Object sender, System.EventArgs e)
        {
            type = 0;
        }

        void rdoCreative_Clicked(System.Object sender, System.EventArgs e)
        {
            type = 1;
        }

        void rdoSimplifyMix_Clicked(System.Object sender, System.EventArgs e)
        {
            type = 2;
        }

        void rdoModern_Clicked(System.Object sender, System.EventArgs e)
        {
            type = 3;
        }

        void rdoHarvard_Clicked(System.Object sender, System.EventArgs e)
        {
            type = 4;
        }

        void rdoProfessional_Clicked(System.Object sender, System.EventArgs e)
        {
            type = 5;
        }

        void rdoTechnical_Clicked(System.Object sender, System.EventArgs e)
        {
            type = 6;
        }

        private void rdoExpert_Clicked(System.Object sender, EventArgs e)
        {
            type = 7;
        }

        private void rdoPremium_Clicked(System.Object sender, EventArgs e)
        {
            type = 8;
        }

        private void rdoSimplified_Clicked(System.Object sender, EventArgs e)
        {
            type = 9;
        }
    }
}
