using SQLite;
using SQLiteNetExtensions.Attributes;
using System.Windows.Input;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        public ICommand SynchronizeResumesCommand { get; set; }

        private void SynchronizeResumes(LoginAgainViewModel viewModel, Models.Account model)
        {
            SynchronizeResumesCommand.Execute(null);
        }

        public partial class ResumeContentItem
        {
            private object itemValue;
            private bool isFirstFlag;
            private bool isLastFlag;

            public object Item
            {
                get => itemValue;
                set => itemValue = value;
            }

            public bool IsFirst
            {
                get => isFirstFlag;
                set => isFirstFlag = value;
            }

            public bool IsLast
            {
                get => isLastFlag;
                set => isLastFlag = value;
            }
        }
    }
}
