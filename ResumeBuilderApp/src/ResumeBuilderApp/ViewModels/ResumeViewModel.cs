/*
 * Holds the view model's shared state: the observable content list that the partial methods fill
 * and reorder, the current résumé, and the sync command. The constructor wires the command to
 * Update, subscribes to messages, then builds the first content.
 */
using System.Runtime.CompilerServices;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.ViewModels;
using System.Windows.Input;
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
            // A plain assignment with no SetProperty. Bindings see changes only through the
            // collection's own notifications.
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
            // Update's IsBusy check makes overlapping runs of the command return at once.
            SynchronizeResumesCommand = new Command(async () => await Update());
            RegisterMessageSubscriptions();
            PageTitle = "Sync files";
            // Created before the first BuildContentItems call.
            ContentItems = new ObservableCollection<ResumeContentItem>();
            BuildContentItems();
        }
    }
}
