/*
 * WPF user control whose only code is its constructor.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Interaction logic for PackagingExportToCsvView.xaml
    /// </summary>
    public partial class PackagingExportToCsvView : UserControl
    {
        public PackagingExportToCsvView()
        {
            // Builds the control from its paired XAML markup.
            InitializeComponent();
        }
    }
}
