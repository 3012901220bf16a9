/*
 * Turns a résumé row's bound value into display text, choosing a heading field or a detail field
 * by whether a converter parameter is present; ConvertBack gives null for any input.
 */
using ResumeBuilderApp.Models;
using ResumeBuilderApp.ViewModels;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ResumeBuilderApp.Views
{
    public partial class SectionDisplayConverter : IValueConverter
    {
        /// <summary>
        /// The text of a résumé row: its heading when a parameter is given (the row's title line),
        /// otherwise its detail (degree, position, section name).
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A wrapped row is unwrapped to its Item, and any other value is matched as is, so
            // bare models convert too.
            var contentItem = value as ResumeViewModel.ResumeContentItem;
            object item = contentItem != null ? contentItem.Item : value;
            // For a wrapped row, the wrapper's Heading takes priority, so the heading fields below
            // are reached only for bare models.
            if (parameter != null && contentItem != null)
                return contentItem.Heading;
            switch (item)
            {
                case Education education:
                    return parameter != null ? education.School : education.Degree;
                case Experience experience:
                    return parameter != null ? experience.Company : experience.Position;
                case Section section:
                    return parameter != null ? section.Heading : section.Name;
                // A letter shows its Name with or without a parameter.
                case Letter letter:
                    return letter.Name;
                default:
                    // A null item yields null; other types fall back to ToString.
                    return item?.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
