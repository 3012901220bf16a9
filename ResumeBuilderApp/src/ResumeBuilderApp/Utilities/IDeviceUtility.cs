using System;
using System.Drawing;
using Xamarin.Forms;

namespace ResumeBuilderApp.Utilities
{
    /// <summary>
    /// Implement this to add OS specific functions
    /// </summary>
    public interface IDeviceUtility
    {
        /// <summary>
        /// returns the absolute position of an object on the current view
        /// </summary>
        /// <param name="view">any Xamarin form view</param>
        /// <returns>Coordinates</returns>
        PointF GetCoordinates(VisualElement view);

        /// <summary>
        /// Returns current device resource folder path
        /// </summary>
        /// <returns>device resource path</returns>
        string GetResourceFolderPath();

        /// <summary>
        /// This should be called on app load to regiter custom fonts
        /// </summary>
        /// <returns>empty string if succeed.</returns>
        string LoadCustomFonts();

        /// <summary>
        /// This takes a file name, and each platform implementation decides where that name is
        /// looked up.
        /// </summary>
        string LoadHelpFile(string filename);
        /// <summary>
        /// Pops up toast with longer duration
        /// </summary>
        /// <param name="message">message</param>
        void LongToast(string message);

        /// <summary>
        /// Pops up toast with shorter duration
        /// </summary>
        /// <param name="message">message</param>
        void ShortToast(string message);

        /// <summary>
        /// View the page on the device to rate the app.
        /// </summary>
        void RateApp();

        /// <summary>
        /// View the page on the device to see for updates for the app.
        /// </summary>
        void UpdateApp();

        /// <summary>
        /// Records an error on the device's log.
        /// </summary>
        void ErrorLog(Exception exception);
    }
}
