/*
 * Code-behind for a user control with no logic of its own; InitializeComponent builds its content
 * from XAML.
 */
using System.Windows.Controls;

namespace JaltaRia.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlHorizontalView.xaml
/// </summary>
public partial class OrderItemsControlHorizontalView : UserControl
{
    public OrderItemsControlHorizontalView()
    {
        InitializeComponent();
    }
}
