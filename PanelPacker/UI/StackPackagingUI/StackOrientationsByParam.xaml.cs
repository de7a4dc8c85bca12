/*
 * WPF user control whose content is declared entirely in XAML markup.
 */
using System.Windows.Controls;

namespace JaltaRia.PanelPacker.UI.StackPackagingUI
{
    /// <summary>
    /// Interaction logic for StackOrientationsByParam.xaml
    /// </summary>
    public partial class StackOrientationsByParam : UserControl
    {
        public StackOrientationsByParam()
        {
            // Loads that markup into this instance.
            InitializeComponent();
        }
    }
}
