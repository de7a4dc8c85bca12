// Stand-in for Revit's UI themes palette (xmlns "http://schemas.autodesk.com/winfx/2009/xaml/themes"),
// part of the host program: a plain replacement with the one colour that the project's XAML reads.
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.autodesk.com/winfx/2009/xaml/themes", "Autodesk.Revit.UI.Themes")]

namespace Autodesk.Revit.UI.Themes
{
    public static class Palette
    {
        /// <summary>
        /// The main colour of Revit's light theme.
        /// </summary>
        public static Color MainColor { get; } = Color.FromRgb(0xF5, 0xF5, 0xF5);
    }
}
