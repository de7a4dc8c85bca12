using System.Windows.Media;

namespace JaltaRia.Wpf.Styles
{
    /// <summary>
    /// The named colours of the styles.
    /// </summary>
    public static class Brushes
    {
        public static Color DarkRedBx500 { get; } = Color.FromRgb(0xB7, 0x1C, 0x1C);
        public static Color DarkGreenBx400 { get; } = Color.FromRgb(0x2E, 0x7D, 0x32);
    }
}
