/*
 * Builds the page layout, sets a new AboutViewModel as the binding context and wires a single tap
 * on the logo image to the timestamps refresh handler.
 */
using System;
using System.Collections.Generic;
using ResumeBuilderApp.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Renders;

namespace ResumeBuilderApp.Views
{
    public partial class AboutPage : ContentPage
    {
        IList<DateTime> placeholderDates = new List<DateTime>() { DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue };
        AboutViewModel viewModel;
        Image logoImage;
        Button continueButton;

        public AboutPage()
        {
            BuildLayout();
            BindingContext = viewModel = new AboutViewModel();
            // One tap on logoImage raises OnTimestampsRefresh. logoImage must already be set at
            // this point, or adding the recognizer throws a NullReferenceException.
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.NumberOfTapsRequired = 1;
            tap.Tapped += OnTimestampsRefresh;
            logoImage.GestureRecognizers.Add(tap);
        }
    }
}
