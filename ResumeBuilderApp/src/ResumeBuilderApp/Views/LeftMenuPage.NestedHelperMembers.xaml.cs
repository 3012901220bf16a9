/*
 * Nested helpers for the left menu: one tests whether a menu item's Data string equals the current
 * resume's Uuid text, the other holds values and an owning page.
 */
using ResumeBuilderApp.Models;
using Xamarin.Forms;
namespace ResumeBuilderApp.Views
{
	public partial class LeftMenuPage : ContentPage
	{
		private sealed partial class PredicateCache
		{
			internal bool Matches(LeftMenuItem item)
			{
				string itemData = item?.Data;
				string resumeId = App.CurrentResume?.Uuid.ToString();
				// If the item and the current resume are both null, both strings are null and this
				// returns true.
				return itemData == resumeId;
			}
		}

		private sealed partial class LeftMenuCellBuilder
		{
			internal object[] Values;
			internal LeftMenuPage Owner;

			public LeftMenuCellBuilder()
			{
			}
		}
	}
}
