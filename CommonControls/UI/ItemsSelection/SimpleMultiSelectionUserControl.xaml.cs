/*
 * Code-behind for a WPF user control whose only logic is loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace JaltaRia.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Логика взаимодействия для SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the control's content from its XAML markup; without this call the control
            // stays empty.
            InitializeComponent();
        }
    }
}
