/*
 * Builds the template popup for a given design view model. The model is stored before the layout
 * is built, so the image click handler can set the template that model selects.
 */
using ResumeBuilderApp.ViewModels;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeTemplatePopup : PopupPage
    {
        private readonly ResumeDesignViewModel designViewModel;
        public ResumeTemplatePopup(ResumeDesignViewModel viewModel)
        {
            designViewModel = viewModel;
            InitializeComponent();
        }

    }
}
