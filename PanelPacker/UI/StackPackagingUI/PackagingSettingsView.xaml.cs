/*
 * WPF user control that adds no logic beyond building itself.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Interaction logic for PackagingSettingsView.xaml
    /// </summary>
    public partial class PackagingSettingsView : UserControl
    {
        public PackagingSettingsView()
        {
            // Must run first so that named XAML elements exist.
            InitializeComponent();
           
        }
    }
}
