/*
 * WPF user control defined by its XAML; the constructor just loads that markup.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.StackDimmensionsUI
{
    /// <summary>
    /// Interaction logic for PackageSecondarySpacingView.xaml
    /// </summary>
    public partial class PackageSecondarySpacingView : UserControl
    {
        public PackageSecondarySpacingView()
        {
            // Builds this instance's content from XAML.
            InitializeComponent();
        }
    }
}
