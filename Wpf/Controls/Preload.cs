namespace JaltaRia.Wpf.Controls
{
    /// <summary>
    /// Made by the preloader so that this library is loaded before the first window.
    /// </summary>
    public class Preload
    {
    }
}
