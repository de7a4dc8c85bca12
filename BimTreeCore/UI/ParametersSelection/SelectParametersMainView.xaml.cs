using JaltaRia.Wpf.Extensions.Base;
using JaltaRia.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace JaltaRia.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for SelectParametersMainView.xaml
/// </summary>
public partial class SelectParametersMainView : Window
{
    /// <summary>
    /// Preloader.Load runs before the XAML is parsed. Closing and Loaded are attached before
    /// InitializeComponent.
    /// </summary>
    public SelectParametersMainView()
    {
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    /// <summary>
    /// Throws unless DataContext is a ViewModelBase. Detaching means ViewLoaded runs once even if
    /// Loaded is raised again.
    /// </summary>
    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((ViewModelBase)DataContext).ViewLoaded();
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var vm = (ViewModelBase)DataContext;

        // A refusal from the view model cancels the close and leaves the window open.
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
    /// Assigning DialogResult throws InvalidOperationException unless the window was shown with
    /// ShowDialog.
    /// </summary>
    public void CloseView(bool b)
    {
        DialogResult = b;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
