/*
 * Loads the page's XAML, then looks up its named elements by string and stores each in a page
 * field so other page code can reach the controls.
 */
using ResumeBuilderApp.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class EditEducationPage : ContentPage
    {
        private void BindNamedControls()

         {

             // Must run before the lookups below, since the named elements exist on the page only
             // after its XAML is loaded.
             this.LoadFromXaml(typeof(EditEducationPage));
            // Lookups use the quoted XAML names, which differ from the field names here, so
            // renaming an element means editing its string.
            this.websiteEntry=FindByName<Entry>("degreeEntry");
            fieldOfStudyEntry=FindByName<Entry>("graduationYearEntry");
            startMonthPicker=FindByName<Picker>("degreePicker");
            startYearEntry=FindByName<Entry>("schoolCityEntry");
            institutionEntry=FindByName<Entry>("schoolTypeEntry");
            degreeEntry=FindByName<Entry>("schoolStateEntry");
            previewWebView=FindByName<WebView>("descriptionContentView");
            gradeEntry=FindByName<Entry>("schoolNameEntry");
            descriptionEditor=FindByName<RichTextEditorWebView>("inputWebView");
            editorContainer=FindByName<StackLayout>("textEditorSelectContainer");
            endYearEntry=FindByName<Entry>("gpaEntry");
            endMonthPicker=FindByName<Picker>("graduationMonthPicker");
            locationEntry=FindByName<Entry>("startYearEntry");
            saveButton=FindByName<Button>("save_Button");
        }
    }
}
