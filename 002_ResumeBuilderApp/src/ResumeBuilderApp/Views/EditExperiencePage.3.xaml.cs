using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class EditExperiencePage : ContentPage
    {
        #region Fields

        private View contentView;

        #endregion Fields

        #region Private methods

        private void HandleFocus(object sender, FocusEventArgs e)
        {
            contentView = sender as View;
        }

        #endregion Private methods
    }
}
