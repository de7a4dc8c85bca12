/*
 * Revit command that opens a help web page. Execute hands the Revit application to
 * Start(UIApplication), which passes the static HelpUrl to HttpLinkLauncher and reports success.
 * The parameterless Start only returns success without opening anything. IsCommandAvailable
 * returns true unconditionally, so the command carries no availability condition of its own.
 */
using JaltaRia.Common.Command;

using Ac.AppApi.Controllers.Interfaces;

using Autodesk.Revit.Attributes;

using Autodesk.Revit.DB;

using Autodesk.Revit.UI;

using Ac.Gui.Controls;



namespace JaltaRia.PanelPacker.Commands
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cEHelp : ICommandStart, IExternalCommand, ISmartRevitAppWithResult
    {
        public UIApplication UiApp { get; set; }
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Start(commandData.Application);
        }
        public Result Start(UIApplication UiApp)
        {
            HttpLinkLauncher.OpenLink(HelpUrl);
            return Result.Succeeded;
        }
        public Result Start()
        {
            return Result.Succeeded;
        }
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }

        /// <summary>
        /// This field is public, static and not readonly, so other code can change which page Start
        /// opens for every instance before it runs.
        /// </summary>
        public static string HelpUrl = @"https://vendor.example/products/bim-solutions/panel-packer/e-help";
    }
}
