/*
 * Maps a numeric code to another: 98 gives 20, and any other value gives -1, which marks a code
 * with no mapping.
 */
using ResumeBuilderApp.Models;
using System.Drawing;
using System.Resources;
using System.Timers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ContentPage = Xamarin.Forms.ContentPage;
using Label = Xamarin.Forms.Label;
using Point = Xamarin.Forms.Point;
using Size = Xamarin.Forms.Size;

namespace ResumeBuilderApp.Utilities
{
    partial class AnimatedContentView : ContentView
    {
        internal static int MapCode(int code)
        {
            switch (code) {
            case 98: return 20;
                default: return -1;
            }
        }

    }
}
