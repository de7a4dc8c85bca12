using System.Windows;
using System.Windows.Controls;
using JaltaRia.Wpf.Preload;

namespace JaltaRia.CommonControls.UI.HtmlRichTextBoxWindow;

/// <summary>
/// Window that shows a read-only RichTextBox and an Ok button to close it.
/// </summary>
public partial class RichTextBoxWindow : Window
{
    public RichTextBoxWindow()
    {
        // Kept before InitializeComponent so its loading is done before the XAML is parsed.
        Preloader.Load();
        InitializeComponent();
    }

    /// <summary>
    /// Shows the text; the window is its own DataContext, which the XAML's bindings read.
    /// </summary>
    public RichTextBoxWindow(string paragraphText) : this()
    {
        ParagraphText = paragraphText;
        DataContext = this;
    }

    public string ParagraphText { get; set; }

    private void OkClick(object sender, RoutedEventArgs e)
    {
        Close();
    }
}
