/*
 * Suppresses the compiler warning about missing XML documentation for public members, then wires
 * up the page. The XAML for this page is loaded into the current instance, and each named element
 * is then looked up and stored in a field so the rest of the partial class can use the controls
 * directly.
 */
#pragma warning disable 1591

namespace ResumeBuilderApp.Views {
    
    
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views\\EditExperiencePage.xaml")]
    public partial class EditExperiencePage : global::Xamarin.Forms.ContentPage {
        
        private void BindControls() {
            // The XAML must be loaded before any lookup, because the element names are registered
            // in the page's name scope only while the XAML loads.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(EditExperiencePage));
            // The field names differ from the XAML names, so renaming an element in the XAML means
            // changing the matching string here.
            this.firstEntry = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Entry>(this, "roleTextBox");
            this.secondEntry = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Entry>(this, "companyTextBox");
            this.firstPicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "countryEditor");
            this.secondPicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "stateEditor");
            this.thirdPicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "startDatePicker");
            this.fourthPicker = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "endDatePicker");
            this.thirdEntry = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Entry>(this, "cityTextBox");
            this.fourthEntry = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Entry>(this, "startYearEntry");
            this.fifthEntry = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Entry>(this, "endYearEntry");
            // This control is the project's own rich-text editor type rather than a stock
            // Xamarin.Forms control.
            this.descriptionEditor = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::ResumeBuilderApp.Utilities.RichTextEditorWebView>(this, "descEntry");
            this.editorLayout = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout>(this, "stack");
            this.webView = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.WebView>(this, "editorWebView");
            this.actionButton = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "descHtml");
        }
    }
}

#pragma warning restore 1591
