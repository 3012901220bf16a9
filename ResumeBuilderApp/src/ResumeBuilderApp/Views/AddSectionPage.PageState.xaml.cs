/*
 * Declares a private nested class that holds an object array and an AddSectionPage reference.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class AddSectionPage : ContentPage
    {
        private sealed partial class PageState
        {
            internal object[] Values;
            internal AddSectionPage Page;

            /// <summary>
            /// The constructor leaves both fields null until they are assigned.
            /// </summary>
            public PageState()
            {
            }
        }
    }
}
