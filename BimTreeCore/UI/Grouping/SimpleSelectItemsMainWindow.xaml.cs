using JaltaRia.Wpf.Extensions.Base;
using JaltaRia.Wpf.Preload;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace JaltaRia.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsMainWindow.xaml
/// </summary>
public partial class SimpleSelectItemsMainWindow : Window
{
    /// <summary>
    /// Preloader.Load runs before InitializeComponent so it happens before the XAML is parsed. Both
    /// handlers are attached first, so neither event can be missed.
    /// </summary>
    public SimpleSelectItemsMainWindow()
    {
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    /// <summary>
    /// DataContext must be a ViewModelBase by the time the window loads, or the cast throws.
    /// Detaching keeps ViewLoaded to one call if Loaded fires again.
    /// </summary>
    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((ViewModelBase)DataContext).ViewLoaded();
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var vm = (ViewModelBase)DataContext;

        // Cancelling keeps the window open whenever the view model refuses to close.
        if (!vm.CanClose(null))
        {
            e.Cancel = true;
            return;
        }

        // here we unsubscribe from vm.close in case of other ways of closing it but not the X button

        vm.Close -= CloseView;
        vm.CloseView(true);
    }

    /// <summary>
    /// Setting DialogResult only works when the window was opened with ShowDialog; otherwise WPF
    /// throws InvalidOperationException.
    /// </summary>
    public void CloseView(bool b)
    {
        DialogResult = b;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
