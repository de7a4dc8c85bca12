using System.Windows.Controls;

namespace JaltaRia.BimTreeCore.UI.QuickHide.Views {
    /// <summary>
    ///     Interaction logic for QuickHideTreeView.xaml
    /// </summary>
    public partial class QuickHideTreeView : UserControl {
        public QuickHideTreeView() {
            InitializeComponent();
        }
    }
}
