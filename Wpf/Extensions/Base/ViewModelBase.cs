using System;

namespace JaltaRia.Wpf.Extensions.Base
{
    /// <summary>
    /// The view model of a view: told when the view has loaded, asked whether it may close, and
    /// able to ask its view to close.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        /// <summary>
        /// Raised by CloseView with the dialog result that the view should close with.
        /// </summary>
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
