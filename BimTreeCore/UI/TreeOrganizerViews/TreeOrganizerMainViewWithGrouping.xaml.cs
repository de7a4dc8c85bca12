/*
 * Shows the tree organizer variant with grouping, bound to a ViewModelBase. Loading places it at
 * the mouse and calls ViewLoaded once before unhooking. The Closing handler lets the model veto
 * through CanClose(null); on approval it unhooks Close and calls the model's CloseView(true).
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
    ///     Interaction logic for TreeOrganizerMainViewWithGrouping.xaml
    /// </summary>
    public partial class TreeOrganizerMainViewWithGrouping : Window {
        public TreeOrganizerMainViewWithGrouping() {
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
        /// b becomes the value returned by ShowDialog, and DialogResult may only be set on a window
        /// opened with ShowDialog.
        /// </summary>
        public void CloseView(bool b) {
            DialogResult = b;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
