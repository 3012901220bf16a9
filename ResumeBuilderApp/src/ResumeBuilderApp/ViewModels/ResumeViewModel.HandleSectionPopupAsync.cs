/*
 * Applies the option picked in a section popup menu to one content item and then saves. Move
 * options reorder `contentItemList` in place, while add and delete options go through
 * `AddItemCommand` and `DeleteResumeItemCommand`. Adding a section first asks the user for a
 * section kind. It then creates that section on `Resume` through the concrete resume type that
 * matches its `DataState`.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using ResumeBuilderApp.Helpers;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.Views;
using HtmlAgilityPack;
using ResumeBuilderApp.Database.Models;
namespace ResumeBuilderApp.ViewModels
{
    public partial class ResumeViewModel : BaseViewModel
    {
        async void HandleSectionPopupAsync(SectionPopupMenu popupMenu, ResumeContentItem item)
        {
            // The whole handler, including the final save, runs only when the item list exists.
            if (contentItemList != null)
            {
                var index = contentItemList.IndexOf(item);
                // nextIndex drives the MoveDown bound: with 3 items and item at index 2, nextIndex
                // is 3, equal to Count, so nothing moves.
                var nextIndex = index + 1;

                switch (popupMenu.SelectedOption)
                {
                    case SectionPopupMenuOption.MoveUp:
                        // An item already at index 0 stays put rather than being moved to index
                        // -1.
                        if (item != null && index != 0)
                        {

                            contentItemList.Move(index, index - 1);
                        }
                        break;
                    case SectionPopupMenuOption.MoveDown:
                        if (item != null
                            && nextIndex != contentItemList.Count)
                        {

                            contentItemList.Move(index, index + 1);
                        }
                        break;
                    case SectionPopupMenuOption.AddItem:
                        // The new item goes into the section that owns the selected item.
                        this.AddItemCommand.Execute(item.ParentSection);
                        break;
                    case SectionPopupMenuOption.DeleteItem:
                        this.DeleteResumeItemCommand.Execute(item);
                        break;
                    case SectionPopupMenuOption.AddSection:
                        // The sheet has an empty title, and any result matching neither choice,
                        // such as Cancel, creates nothing.
                        var pickedOption = await this.Services.Alert.ShowActionSheet("", Strings.Cancel, new string[] { Strings.InformationSection, Strings.ListSection });

                        if (pickedOption == Strings.InformationSection)
                        {
                            ResumeSection newSection;
                            // Resume is cast by DataState: Local to LocalResume, None to
                            // DefaultResume, any other state to RemoteResume; the section type
                            // comes from this.section, not from the item.
                            if (this.Resume.DataState == Models.DataState.Local)
                                newSection = ((LocalResume)this.Resume).AddNewItem(this.section.Type);
                            else if (this.Resume.DataState == Models.DataState.None)
                                newSection = ((DefaultResume)this.Resume).AddNewItem(this.section.Type);
                            else
                                newSection = ((RemoteResume)this.Resume).AddNewItem(this.section.Type);

                            AddItemCommand.Execute(newSection);
                        }
                        else if (pickedOption == Strings.ListSection)
                        {
                            ResumeSection newSection;
                            // Same DataState dispatch as above, but creating a list-style section.
                            if (this.Resume.DataState == Models.DataState.Local)
                                newSection = ((LocalResume)this.Resume).AddNewListItem(this.section.Type);
                            else if (this.Resume.DataState == Models.DataState.None)
                                newSection = ((DefaultResume)this.Resume).AddNewListItem(this.section.Type);
                            else
                                newSection = ((RemoteResume)this.Resume).AddNewListItem(this.section.Type);

                            AddItemCommand.Execute(newSection);
                        }
                        break;
                }

                // Save runs after every option, even when no move happened or the sheet was
                // cancelled.
                this.Save();
            }
        }
    }
}
