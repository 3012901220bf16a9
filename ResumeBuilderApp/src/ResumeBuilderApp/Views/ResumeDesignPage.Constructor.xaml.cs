/*
 * Sets up the resume design page by making a new view model its binding context, loading the XAML
 * layout, and routing taps on the photo and accent images to one handler.
 */
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.ViewModels;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeDesignPage : ContentPage
    {
        readonly ResumeDesignViewModel viewModel;
        bool isDirty = false;
        readonly List<byte[]> imageChunks = new List<byte[]>();

        public ResumeDesignPage()
        {
            // Set before InitializeComponent so bindings created while loading the XAML resolve
            // against this view model.
            BindingContext = viewModel = new ResumeDesignViewModel();
            InitializeComponent();
            {
                // Runs after InitializeComponent, which creates both images; one recognizer serves
                // both, so the handler's sender identifies the tapped image.
                var tap = new TapGestureRecognizer();
                tap.Tapped += OnDesignImageTapped;
                photoImage.GestureRecognizers.Add(tap);
                accentImage.GestureRecognizers.Add(tap);
            }
            OnPageDisappearing();
        }
    }
}
