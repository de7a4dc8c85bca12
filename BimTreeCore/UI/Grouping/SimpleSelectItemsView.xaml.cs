/*
 * Code-behind for a user control whose content comes entirely from its XAML.
 */
using JaltaRia.Common.ExtensionMethods;
using JaltaRia.Wpf.Preload;
using System.Windows.Controls;

namespace JaltaRia.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsView.xaml
/// </summary>
public partial class SimpleSelectItemsView : UserControl
{
    public SimpleSelectItemsView()
    {
        // Runs the preloader before InitializeComponent parses the XAML.
        Preloader.Load();
        InitializeComponent();
    }
}
