using System.Windows.Controls;

namespace JaltaRia.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// Interaction logic for TextBoxMappingEntryView.xaml
/// </summary>
public partial class TextBoxMappingEntryView : UserControl
{
    /// <summary>
    /// Its DataContext is the list item, whose NameMapping and ValueMapping feed the bindings.
    /// </summary>
    public TextBoxMappingEntryView()
    {
        InitializeComponent();
    }
}
