using System.Runtime.CompilerServices;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Views;
using System.Windows.Input;
using ResumeBuilderApp.CustomControls;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Extensions;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        ObservableCollection<ResumeContentItem> contentItemList;
        public ObservableCollection<ResumeContentItem> ContentItems
        {
            get => contentItemList;
            set
            {
                contentItemList = value;
            }
        }

        Resume resumeBacking;
        public Resume Resume
        {
            get => resumeBacking;
            set => SetProperty(ref resumeBacking, value);
        }

        ICommand synchronizeCommandBacking;
        public ICommand SynchronizeResumesCommand
        {
            get => synchronizeCommandBacking;
            set => synchronizeCommandBacking = value;
        }

        public ResumeViewModel()
        {
            SynchronizeResumesCommand = new Command(SynchronizeResumes);
            RegisterMessageSubscriptions();
            PageTitle = "Sync files";
            ContentItems = new ObservableCollection<ResumeContentItem>();
            BuildContentItems();
        }
    }
}
