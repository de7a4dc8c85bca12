/*
 * Shows the tree organizer window over a ViewModelBase DataContext. The Loaded handler runs once,
 * placing the window at the mouse and calling ViewLoaded. Closing asks the model through CanClose
 * and cancels on refusal; otherwise it drops the Close subscription and calls CloseView(true) on
 * the model.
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
    ///     Interaction logic for TreeOrganizerMainView.xaml
    /// </summary>
    public partial class TreeOrganizerMainView : Window {
        public TreeOrganizerMainView() {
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

        /// <summary>
        /// Removing CloseView from Close before calling the model's CloseView keeps any Close event
        /// it raises from reaching this window again.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e) {
            var viewModel = ((ViewModelBase) DataContext);

            if (!viewModel.CanClose(null)) {
                e.Cancel = true;
                return;
            }
                
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool b) {
            DialogResult = b;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
