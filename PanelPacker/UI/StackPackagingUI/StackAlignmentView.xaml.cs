/*
 * WPF user control whose constructor does nothing but load its XAML.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Interaction logic for StackAlignmentView.xaml
    /// </summary>
    public partial class StackAlignmentView : UserControl
    {
        public StackAlignmentView()
        {
            // Builds the visual tree from the markup.
            InitializeComponent();
        }
    }
}
