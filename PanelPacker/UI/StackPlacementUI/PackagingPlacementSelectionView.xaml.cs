/*
 * WPF user control; its constructor only builds the visual tree described in XAML.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.StackPlacementUI
{
    /// <summary>
    /// Interaction logic for PackagingPlacementSelectionView.xaml
    /// </summary>
    public partial class PackagingPlacementSelectionView : UserControl
    {
        public PackagingPlacementSelectionView()
        {
            // Also assigns any named elements to their fields.
            InitializeComponent();
        }
    }
}
