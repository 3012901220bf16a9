/*
 * Declares a Xamarin.Forms StackLayout subclass whose empty constructor leaves all inherited
 * layout behavior unchanged.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Controls
{
    public class TouchEventStackLayout : StackLayout
    {
        public TouchEventStackLayout()
        {
        }
    }
}
