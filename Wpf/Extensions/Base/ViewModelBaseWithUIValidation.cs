namespace JaltaRia.Wpf.Extensions.Base
{
    /// <summary>
    /// The base of the view models whose views validate their input.
    /// </summary>
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
