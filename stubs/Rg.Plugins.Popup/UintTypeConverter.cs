// Stand-in for Rg.Plugins.Popup's UintTypeConverter: reads an animation duration (milliseconds)
// written as text.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Converters.TypeConverters
{
    public class UintTypeConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            return uint.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }
    }
}
