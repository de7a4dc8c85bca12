namespace JaltaRia.Wpf.Extensions
{
    /// <summary>
    /// Made by the preloader so that this library is loaded before the first window.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
