/*
 * Loads the page's XAML, looks up its list view, and keeps a shared predicate holder whose matcher
 * compares a menu item's Data with the current resume's Uuid text.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Views
{
    public partial class LeftMenuPage : ContentPage
    {
        private void InitializeComponent2()
        {
            // The markup must load first so the named list view exists for the lookup.
            this.LoadFromXaml(typeof(LeftMenuPage));
            menuList = this.FindByName<ListView>(StringResources.GetString(27412));
        }

        [Serializable]
        private sealed partial class PredicateCache
        {
            public static Func<LeftMenuItem, bool> ItemFilter;
            public static Func<LeftMenuItem, bool> ItemFilterSecond;
            public static readonly PredicateCache Instance = new PredicateCache();

            internal bool MatchesCurrentResume(LeftMenuItem item)
            {
                string itemData = item?.Data;
                string resumeId = App.CurrentResume?.Uuid.ToString();
                // Ordinal string equality, so a null item with no current resume also matches.
                return itemData == resumeId;
            }
        }
    }
}
