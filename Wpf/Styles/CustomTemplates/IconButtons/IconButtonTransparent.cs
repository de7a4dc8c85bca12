using System.Windows;
using System.Windows.Controls;

namespace JaltaRia.Wpf.Styles.CustomTemplates.IconButtons
{
    /// <summary>
    /// A button that shows its Icon on a transparent background.
    /// </summary>
    public class IconButtonTransparent : Button
    {
        public static readonly DependencyProperty IconProperty = DependencyProperty.Register(
            nameof(Icon), typeof(object), typeof(IconButtonTransparent));

        public object Icon
        {
            get => GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }
    }
}
