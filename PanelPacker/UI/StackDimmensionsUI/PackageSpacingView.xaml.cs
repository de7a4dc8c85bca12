/*
 * WPF user control whose constructor loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.StackDimmensionsUI
{
    /// <summary>
    /// Interaction logic for PackageSpacingView.xaml
    /// </summary>
    public partial class PackageSpacingView : UserControl
    {
        public PackageSpacingView()
        {
            // Skipping this leaves the control blank.
            InitializeComponent();
        }
    }
}
