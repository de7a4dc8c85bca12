// Stand-in for FontAwesome's WPF icon (xmlns "http://schemas.fontawesome.com/icons/"), which no
// registry here serves: a small working replacement that draws the icons the project uses as
// Unicode symbols in the element's Foreground.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.fontawesome.com/icons/", "FontAwesome.WPF")]

namespace FontAwesome.WPF
{
    public enum FontAwesomeIcon
    {
        None,
        MinusCircle,
        PlusCircle,
    }

    public class ImageAwesome : TextBlock
    {
        public static readonly DependencyProperty IconProperty = DependencyProperty.Register(
            nameof(Icon), typeof(FontAwesomeIcon), typeof(ImageAwesome),
            new PropertyMetadata(FontAwesomeIcon.None, (d, e) => ((ImageAwesome)d).Text = Glyph((FontAwesomeIcon)e.NewValue)));

        public FontAwesomeIcon Icon
        {
            get => (FontAwesomeIcon)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        private static string Glyph(FontAwesomeIcon icon)
        {
            switch (icon)
            {
                case FontAwesomeIcon.MinusCircle: return "\u2296";
                case FontAwesomeIcon.PlusCircle: return "\u2295";
                default: return "";
            }
        }
    }
}
