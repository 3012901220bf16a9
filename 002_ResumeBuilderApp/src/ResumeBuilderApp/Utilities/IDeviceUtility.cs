using System.Drawing;
using ResumeBuilderApp.Models;
using Xamarin.Forms;

namespace ResumeBuilderApp.Utilities
{
	public interface IDeviceUtility
	{
		PointF GetCoordinates(VisualElement view);
        string GetResourceFolderPath();
        string LoadCustomFonts();
		string LoadHelpFile(string filename);
        void LongToast(string message);
        void ShortToast(string message);
        void RateApp();
        void UpdateApp();
    }
}
