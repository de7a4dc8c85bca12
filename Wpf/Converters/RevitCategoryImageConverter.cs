/*
 * WPF converter that draws the first letter of a category's name as a gray glyph, 12 units in
 * Segoe UI, and returns it as a DrawingImage.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Autodesk.Revit.DB;

namespace JaltaRia.Wpf.Converters
{
    /// <summary>
    /// Shows a Revit category as a small image of its name's first letter; anything else gets no
    /// image.
    /// </summary>
    public class RevitCategoryImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value fails the pattern too, so it gives null like an unnamed category.
            if (value is not Category category || string.IsNullOrEmpty(category.Name))
            {
                return null;
            }
            // Only the first character is used, e.g. "Walls" gives "W".
            var text = new FormattedText(category.Name.Substring(0, 1), culture, FlowDirection.LeftToRight,
                new Typeface("Segoe UI"), 12, System.Windows.Media.Brushes.Gray, 1.0);
            // The text becomes geometry at the origin and is filled gray.
            return new DrawingImage(new GeometryDrawing(System.Windows.Media.Brushes.Gray, null, text.BuildGeometry(new System.Windows.Point())));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: an image cannot be turned back into a category.
            throw new NotSupportedException();
        }
    }
}
