/*
 * Shows an item-selection window whose DataContext must be a ViewModelBase. On first load it
 * positions itself at the mouse and calls ViewLoaded once. On closing the model may veto;
 * otherwise the window detaches from the model's Close event and calls CloseView(true).
 */
using JaltaRia.BimTreeCore.UI.ParametersSelection;
using JaltaRia.Common.UI;
using JaltaRia.Wpf.Extensions.Base;
using JaltaRia.Wpf.Preload;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace JaltaRia.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    ///     Interaction logic for ItemsSelectionWindow.xaml
    /// </summary>
    public partial class ItemsSelectionWindow : Window {
        public ItemsSelectionWindow() {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e) {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);

            ((ViewModelBase) DataContext).ViewLoaded();

            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e) {
            var viewModel = ((ViewModelBase) DataContext);

            if (!viewModel.CanClose(null)) {
                e.Cancel = true;
                return;
            }
                
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        /// <summary>
        /// Setting DialogResult throws unless the window was opened with ShowDialog. Detaching from
        /// Close keeps a later Close event from calling back into this window.
        /// </summary>
        public void CloseView(bool b) {
            DialogResult = b;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
