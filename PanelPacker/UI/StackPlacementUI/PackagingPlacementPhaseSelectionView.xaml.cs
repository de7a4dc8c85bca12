/*
 * Code-behind for a WPF user control; the constructor's sole step loads the markup from its XAML.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.StackPlacementUI
{
    /// <summary>
    /// Interaction logic for PackagingPlacementPhaseSelectionView.xaml
    /// </summary>
    public partial class PackagingPlacementPhaseSelectionView : UserControl
    {
        public PackagingPlacementPhaseSelectionView()
        {
            InitializeComponent();
        }
    }
}
