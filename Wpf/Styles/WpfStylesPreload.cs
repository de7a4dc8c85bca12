namespace JaltaRia.Wpf.Styles
{
    /// <summary>
    /// Made by the preloader and the add-in's start so that the styles are loaded before the
    /// first window.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
