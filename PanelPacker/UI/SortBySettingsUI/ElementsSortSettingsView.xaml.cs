/*
 * WPF user control whose constructor just loads its XAML-declared layout.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.SortBySettingsUI
{
    /// <summary>
    /// Interaction logic for ElementsSortSettingsView.xaml
    /// </summary>
    public partial class ElementsSortSettingsView : UserControl
    {
        public ElementsSortSettingsView()
        {
            // Without this call, the control renders nothing.
            InitializeComponent();
        }
    }
}
