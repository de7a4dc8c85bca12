using System.Windows.Controls;

namespace JaltaRia.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for AddRemoveItemsControlView.xaml
/// </summary>
public partial class AddRemoveItemsControlView : UserControl
{
    /// <summary>
    /// No code-behind logic; InitializeComponent builds what the XAML declares.
    /// </summary>
    public AddRemoveItemsControlView()
    {
        InitializeComponent();
    }
}
