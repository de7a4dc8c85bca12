using JaltaRia.Wpf.Extensions.Base;

namespace JaltaRia.CommonControls.UI.RepositoriesUI.RepositoryManager.ViewModels
{
    /// <summary>
    /// Manages the saved T items of a repository for ManageRepositoriesHorizontalOptionsView.
    /// </summary>
    public class RepositoryManager<T> : ViewModelBase
    {
    }
}
