/*
 * Passes the given section straight to Sections.Add, checking nothing itself.
 */
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeLayoutViewModel : BaseViewModel
    {
        private void AddSection(Section a)
        {
            Sections.Add(a);
        }
    }
}
