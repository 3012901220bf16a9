/*
 * Holds a layout preview's resume sections in an observable collection, which starts empty, sets
 * the page title when constructed, and appends sections through AddSection.
 */
using System.Collections.ObjectModel;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeLayoutViewModel : BaseViewModel
    {
        ObservableCollection<Section> sections = new ObservableCollection<Section>();

        public ObservableCollection<Section> Sections
        {
            get { return sections; }
            set { sections = value; }
        }

        public ResumeLayoutViewModel()
        {
            PageTitle = "LayoutPreview";
            Initialize();
        }

        private void AddSection(Section section)
        {
            // Adding to the ObservableCollection raises its CollectionChanged event, so anything
            // bound to Sections sees the new section without the collection being replaced.
            Sections.Add(section);
        }
    }
}
