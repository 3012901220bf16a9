using System;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Helpers;

namespace ResumeBuilderApp.Views
{
    [XamlFilePath("Views\\ResumeLayoutPage.xaml")]
    public partial class ResumeLayoutPage : ContentPage
    {
        #region Private Members

        private ResumeLayoutViewModel viewModel;

        #endregion

        #region Constructors

        public ResumeLayoutPage()
        {
            InitializeComponent();
            SetAdView(this);

            ResumeList.SelectedItemChanged += OnSectionSelectionChanged;
            upSectionButton.Clicked += OnMoveUpClicked;
            downSectionButton.Clicked += OnMoveDownClicked;
            removeSectionButton.Clicked += OnDeleteClicked;

            viewModel = new ResumeLayoutViewModel(Navigation);
            BindingContext = viewModel;
        }

        #endregion

        #region Private Methods

        private void OnSectionSelectionChanged(object sender, SelectedItemChangedEventArgs e)
        {
            ResumeList.SelectedItem = null;
        }

        private void OnMoveUpClicked(object sender, EventArgs e)
        {
            if(((ImageButton)sender).BindingContext is Section section)
            {
                viewModel.MoveItemUp(section, 1);
            }
        }

        private void OnMoveDownClicked(object sender, EventArgs e)
        {
            if(((ImageButton)sender).BindingContext is Section section)
            {
                viewModel.MoveItemDown(section, 1);
            }
        }

        private void OnDeleteClicked(object sender, EventArgs e)
        {
            if(((ImageButton)sender).BindingContext is Section section)
            {
                viewModel.RemoveItem(section);
            }
        }

        #endregion
    }
}
