using ResumeBuilderApp.Models;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class SectionDisplayConverter : IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
