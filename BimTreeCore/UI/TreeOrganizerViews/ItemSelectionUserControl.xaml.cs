/*
 * Code-behind for a WPF user control whose layout and bindings are defined in its XAML.
 */
using System.Windows.Controls;

namespace JaltaRia.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    ///     Interaction logic for ItemSelectionUserControl.xaml
    /// </summary>
    public partial class ItemSelectionUserControl : UserControl {
        public ItemSelectionUserControl() {
            // Loads the XAML markup into this control.
            InitializeComponent();
        }
    }
}
