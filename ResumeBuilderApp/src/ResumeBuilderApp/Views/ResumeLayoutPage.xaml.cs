/*
 * Lets the user reorder and remove résumé sections. Rows are built by the PageState template
 * builder. Each row's up, down and delete buttons get their Section from the button's binding
 * context and call the matching view model method.
 */
using System;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    public partial class ResumeLayoutPage : ContentPage
    {
        #region Private Members

        private ResumeLayoutViewModel viewModel;

        #endregion

        #region Constructors

        public ResumeLayoutPage()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates ResumeList. PageState.BuildLayout
            // then runs for each row, with the list and page in Values.
            ResumeList.ItemTemplate = new DataTemplate(new PageState { Owner = this, Values = new object[] { ResumeList, this } }.BuildLayout);

            ResumeList.ItemSelected += OnSectionSelectionChanged;

            viewModel = new ResumeLayoutViewModel();
            BindingContext = viewModel;
        }

        #endregion

        #region Private Methods

        private void OnSectionSelectionChanged(object sender, SelectedItemChangedEventArgs e)
        {
            // Selection is cleared at once, so tapping a row leaves no highlight and triggers
            // nothing else.
            ResumeList.SelectedItem = null;
        }

        private void OnMoveUpClicked(object sender, EventArgs e)
        {
            if(((ImageButton)sender).BindingContext is Section section)
            {
                // Moves one position at a time; a button whose binding context is not a Section is
                // ignored.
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
