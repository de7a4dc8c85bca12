/*
 * Code-behind for a WPF user control; construction only builds its XAML markup.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.StackDimmensionsUI
{
    /// <summary>
    /// Interaction logic for PackageDimmensionsView.xaml
    /// </summary>
    public partial class PackageDimmensionsView : UserControl
    {
        public PackageDimmensionsView()
        {
            // Creates the child elements declared in XAML.
            InitializeComponent();
        }
    }
}
