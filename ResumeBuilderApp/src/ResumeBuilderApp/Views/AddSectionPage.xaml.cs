using System;
using ResumeBuilderApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ResumeBuilderApp.Views
{
    public partial class AddSectionPage : ContentPage
    {
        private AddSectionViewModel viewModel;
        private ListView sectionList;

        public AddSectionPage()
        {
            InitializeComponent();
            BindingContext = viewModel = new AddSectionViewModel();
        }

        /// <summary>
        /// Returns to the Resume Display and commits the added sections.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveClicked(object sender, EventArgs e)
        {
            viewModel.SaveData();
            Navigation.PopAsync();
        }

        /// <summary>
        /// Toggles between checked and unchecked section headings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSectionToggled(object sender, ToggledEventArgs e)
        {
            Switch sw = (Switch)sender;

            viewModel.SetOptionSelected(((Label)sw.Parent.LogicalChildren[0]).Text, e.Value);
        }

        /// <summary>
        /// Deselects a list item after being chosen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            sectionList.SelectedItem = null;
        }


    }
}
