/*
 * Code-behind for the repository management user control, whose layout is defined in its XAML.
 */
using System.Windows.Controls;

namespace JaltaRia.CommonControls.UI.RepositoriesUI.RepositoryManager.Views
{
    /// <summary>
    /// Interaction logic for ManageRepositoriesHorizontalOptionsView.xaml
    /// </summary>
    public partial class ManageRepositoriesHorizontalOptionsView : UserControl
    {
        public ManageRepositoriesHorizontalOptionsView()
        {
            // Loads the XAML markup into this control.
            InitializeComponent();
        }
    }
}
