/*
 * Folds one resume item into the item before it and scrolls the view there, after checks on the
 * header's resume id.
 */
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views;
using ResumeBuilderApp.Services;
using HtmlAgilityPack;
using Xamarin.Essentials;
using Resume = ResumeBuilderApp.Models.Resume;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel: BaseViewModel
    {
        private ObservableCollection<ResumeContentItem> contentItemList;
        private async void ApplySectionAsync(SectionPopupMenu sectionPopupMenu, ResumeContentItem header)
        {
            // A zero check result leaves the list unchanged.
            if (CheckIndexHeader(header.IdResume) == 0)
            {
                return;
            }
            // -1 means no index was found; a found index must be at least 1, as the item before it
            // is written.
            int num = -1;
            UpBehDownHeaders(header.IdResume, out num);
            if (num != -1)
            {
                contentItemList = ResumeContentItems;
                OnPropertyChanged("ResumeContentItems");
                ResumeContentItems[num - 1].Data = ResumeContentItems[num].Data;//строка, которая перезаписывает заглавие
                ResumeContentItems.RemoveAt(num);
                // With num 3, item 2 takes item 3's data, item 3 is removed, and the view scrolls
                // to 2.
                this.ScrollToElement = num - 1;
                this.OnPropertyChanged("ScrollToElement");
            }
        }
    }
}
