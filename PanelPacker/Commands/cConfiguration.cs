using JaltaRia.Common.Command;

using Ac.AppApi.Controllers.Interfaces;

using Autodesk.Revit.Attributes;

using Autodesk.Revit.DB;

using Autodesk.Revit.UI;

using JaltaRia.ElementExtentions;
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.PanelPacker.UI.PackageConfigUI;
using JaltaRia.PanelPacker.Views;



namespace JaltaRia.PanelPacker.Commands
{
    /// <summary>
    /// Revit command that opens the configuration screen over the active document, once the
    /// licence check has passed.
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cConfiguration : ICommandStart, IExternalCommand, ISmartRevitAppWithResult
    {
        public UIApplication UiApp { get; set; }
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UiApp = commandData.Application;
            var core = new Core();
            core.Start(this);
            return core.Result;
        }
        /// <summary>
        /// Binds a new configuration and shows the screen until it is closed.
        /// </summary>
        public Result Start()
        {
            var viewModel = new ConfigurationMainViewModel(new DocumentContainer(UiApp.ActiveUIDocument));
            viewModel.BindActiveConfig(new PackagingConfig());
            var view = new ConfigurationMainView { DataContext = viewModel };
            viewModel.Close += view.CloseView;
            view.ShowDialog();
            return Result.Succeeded;
        }
    }
}
