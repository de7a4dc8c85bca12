/*
 * Window that passes its data context's view model the load and close events. Loading is reported
 * once, and a close is first put to the view model, which can refuse it. The data context must be
 * a ViewModelBase by the time these events fire, or the casts throw.
 */
using JaltaRia.Wpf.Extensions.Base;
using JaltaRia.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace JaltaRia.PanelPacker.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationMainView.xaml: the settings screen of one packing
    /// configuration, over a ConfigurationMainViewModel.
    /// </summary>
    public partial class ConfigurationMainView : Window
    {
        public ConfigurationMainView()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Unsubscribing makes ViewLoaded run only on the first load.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (ViewModelBase)DataContext;

            // A refusal cancels the close and the window stays open.
            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // CloseView is unsubscribed before Close is raised, so raising it here does not call
            // Close() on a window that is already closing.
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool b)
        {
            // Reached through the view model's Close event, with the result the window should
            // close with.
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
