/*
 * Carries state into the section list's row template builder: the owning page, and in Values the
 * list and the page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeLayoutPage : ContentPage
    {
        private sealed partial class PageState
        {
            internal object[] Values;
            internal ResumeLayoutPage Owner;
        }
    }
}
