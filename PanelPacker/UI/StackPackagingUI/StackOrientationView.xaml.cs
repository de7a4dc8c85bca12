/*
 * WPF user control with no behavior in code beyond construction.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Interaction logic for StackOrientationView.xaml
    /// </summary>
    public partial class StackOrientationView : UserControl
    {
        public StackOrientationView()
        {
            // Creates the elements declared in the matching XAML.
            InitializeComponent();
        }
    }
}
