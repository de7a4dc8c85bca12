/*
 * Hosts the quick-hide page as a floating Revit dockable pane, hidden by default, and binds it to
 * a QuickHideRepresenterModel. The model's ViewLoaded is called either from SetModel, when the
 * model has no ParentView, or from the first Loaded event. Each of these paths detaches the Loaded
 * handler afterwards.
 */
using JaltaRia.BimTreeCore.ViewModels.BIM;
using JaltaRia.Wpf.Extensions.Base;
using JaltaRia.Wpf.Preload;
using Autodesk.Revit.UI;
using System.Windows;
using System.Windows.Controls;
using IEventAggregator = JaltaRia.Repository.IEventAggregator;

namespace JaltaRia.BimTreeCore.UI.QuickHide.Views {
    /// <summary>
    ///     Interaction logic for QuickHideMainView.xaml
    /// </summary>
    public partial class QuickHideMainView : Page, IDockablePaneProvider {
        public QuickHideMainView() {
            Preloader.Load();
            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        public void SetModel(QuickHideRepresenterModel bimModel) {
            DataContext = bimModel;
            if (bimModel.ParentView == null) {
                bimModel.ViewLoaded();
                Loaded -= MainView_Loaded;
            }
        }

        /// <summary>
        /// If no model has been set yet, the handler still detaches, so a model assigned later gets
        /// ViewLoaded only through SetModel's ParentView check.
        /// </summary>
        private void MainView_Loaded(object sender, RoutedEventArgs e) {
            if(DataContext != null) {
                ((QuickHideRepresenterModel) DataContext).ViewLoaded();
            }

            Loaded -= MainView_Loaded;
        }

        /// <summary>
        /// Cancels closing when CanClose refuses; otherwise it detaches from Close before calling
        /// the model's CloseView.
        /// </summary>
        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e) {
            var viewModel = ((ViewModelBaseWithUIValidation) DataContext);

            if (!viewModel.CanClose(null)) {
                e.Cancel = true;
                return;
            }

            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        private void CloseView(bool b) {
           ((QuickHideRepresenterModel) DataContext).Close -= CloseView;
        }


        public void SetupDockablePane(DockablePaneProviderData data) {
            data.FrameworkElement = this;

            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;
            data.InitialState.DockPosition = DockPosition.Floating;


            // Revit's Rectangle takes left, top, right and bottom, so the floating pane opens at
            // 100,100 and measures 600 by 420.
            Autodesk.Revit.DB.Rectangle floatingDefaultRect = new Autodesk.Revit.DB.Rectangle(100, 100, 700, 520);
            data.InitialState.SetFloatingRectangle(floatingDefaultRect);

            data.VisibleByDefault = false;
        }
    }
}
