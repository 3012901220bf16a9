/*
 * Opens a fresh left menu page modally over this resume page, after giving it a reference to this
 * page.
 */
using System;
using Xamarin.Forms;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using SQLite;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {

        async void LoadResumeAsync(LeftMenuPage menuPage)
        {
            LeftMenuPage lm = new LeftMenuPage();
            lm.ResumePage_m = this;
            // Because the method is async void, callers cannot await this push or catch its
            // exceptions.
            await Navigation.PushModalAsync(lm);

        }
    }


}
