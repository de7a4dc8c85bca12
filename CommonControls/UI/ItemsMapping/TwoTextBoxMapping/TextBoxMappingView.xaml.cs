using System.Windows.Controls;

namespace JaltaRia.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// Interaction logic for TextBoxMappingView.xaml
/// </summary>
public partial class TextBoxMappingView : UserControl
{
    /// <summary>
    /// DataContext must expose Title and ItemMappingsList; each list item renders as an entry view.
    /// </summary>
    public TextBoxMappingView()
    {
        InitializeComponent();
    }
}
