using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.BimTreeCore.ViewModels.BIM
{
    /// <summary>
    /// The model behind the Quick Hide pane. A model with a ParentView is started by that view;
    /// one without is started as soon as the pane gets it.
    /// </summary>
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        public object ParentView { get; set; }
    }
}
