using System.Windows.Controls;

namespace JaltaRia.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlView.xaml
/// </summary>
public partial class OrderItemsControlView : UserControl
{
    /// <summary>
    /// No code-behind logic; InitializeComponent builds what the XAML declares.
    /// </summary>
    public OrderItemsControlView()
    {
        InitializeComponent();
    }
}
