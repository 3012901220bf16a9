/*
 * Handles an image button tap by finding the resume item bound to the button's grandparent and
 * handing it to ProcessResumeItem.
 */
using ResumeBuilderApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage: ContentPage
    {
        private void OnResumeItemButtonClicked(object sender, EventArgs e)
        {
            if (!(sender is ImageButton button)) return;
            // Quietly ignores the tap if either parent is missing or the grandparent's binding
            // context is not a resume content item.
            if (!(button.Parent?.Parent?.BindingContext is ResumeViewModel.ResumeContentItem resumeItem)) return;
            ProcessResumeItem(resumeItem);
        }
    }
}
