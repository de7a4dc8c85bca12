/*
 * Forwards key presses from this control's data grids to the SelectRowByKeyPress extension. It
 * ignores any sender that is not a DataGrid and discards any exception raised along the way, so no
 * error escapes the key event.
 */
using JaltaRia.Common.ExtensionMethods;
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace JaltaRia.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for SelectedParameterView.xaml
/// </summary>
public partial class SelectedParameterView : UserControl
{
    public SelectedParameterView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// As a preview (tunneling) handler, this sees the key before the grid itself handles it.
    /// </summary>
    private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            if (sender is DataGrid dataGrid)
            {
                dataGrid.SelectRowByKeyPress(e.Key);
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Does the same forwarding as the handler for the other grid.
    /// </summary>
    private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            if (sender is DataGrid dataGrid)
            {
                dataGrid.SelectRowByKeyPress(e.Key);
            }
        }
        catch (Exception)
        {
        }
    }
}
