using ResumeBuilderApp.Models;
using ResumeBuilderApp.Shared;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static ResumeBuilderApp.Pages.EditorPage;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddLetterPage : ContentPage
    {
        private ListView letterList;

        public AddLetterPage()
        {
            InitializeComponent();
            
        }

        private void InitializeComponent()
        {
            letterList = new ListView();
            Content = letterList;
        }
    }
}
