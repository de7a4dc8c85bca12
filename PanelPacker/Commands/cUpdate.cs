/*
 * Revit command that opens a web page held in the static UpdateUrl. Execute forwards the Revit
 * application to Start(UIApplication), which passes that address to HttpLinkLauncher and returns
 * success. The parameterless Start returns success without opening anything. IsCommandAvailable
 * always answers true, so the command adds no condition on when it can run.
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
    public class cUpdate : ICommandStart, IExternalCommand, ISmartRevitAppWithResult
    {
        public UIApplication UiApp { get; set; }
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Start(commandData.Application);
        }
        public Result Start(UIApplication UiApp)
        {
            HttpLinkLauncher.OpenLink(UpdateUrl);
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
        /// Because the field is public, static and writable, any code can change the target for all
        /// instances before Start reads it.
        /// </summary>
        public static string UpdateUrl = @"http://downloads.example/BIM-Tree-download-page-001/";
    }
}
