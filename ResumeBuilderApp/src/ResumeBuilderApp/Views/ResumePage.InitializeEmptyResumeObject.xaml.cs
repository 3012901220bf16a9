/*
 * Part of ResumePage that opens a fresh AddLetterPage by pushing it onto the navigation stack.
 */
using ResumeBuilderApp.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        async Task InitializeEmptyResumeObject()
    {
        // Each call pushes another new instance.
        await Navigation.PushAsync(new AddLetterPage());
    }
}
}
