/*
 * Runs a command behind a licence check. Start keeps the command and hands StartProtected to the
 * licence validation together with the panel packer licence check. StartProtected prepares
 * culture, styles, language and AppDomain settings, then runs the command and stores its result in
 * Result.
 */
using Ac.Mui.Utils;
using JaltaRia.Common.Command;
using JaltaRia.Licensing;
using JaltaRia.PanelPacker.Commands;
using JaltaRia.PanelPacker.Properties;
using JaltaRia.Revit.Extentions.Utilities;
using JaltaRia.Utilities.AppDomainUtils;
using JaltaRia.Wpf.Styles;
using Autodesk.Revit.UI;
using System;

namespace JaltaRia.PanelPacker
{
    class Core
    {
        public ICommandStart Command { get; set; } = null;
        /// <summary>
        /// If StartProtected never runs, Result keeps this value.
        /// </summary>
        public Result Result { get; set; } = Result.Cancelled;

        public void Start(ICommandStart command)
        {
            Command = command;

            LicencingValidation.StartIfValid(StartProtected, Licenses.CheckForPanelPackerLicense);
        }

        public void StartProtected()
        {
            Culture.ResetCurrentCultureToOriginal();
            new WpfStylesPreload();

            Ac.Mui.Localization.Language = ConfigAppDomain.GetDesiredLanguage("en");

            Culture.SetEnglishDecimalNumberFormat();
            // Init AppDomain settings
            ConfigAppDomain.InitAppDomain(
                Ac.Mui.Localization.Language,
                Resources.ApplicationData_ProductG22,
                Resources.ApplicationData_SubProductG22,
                cEHelp.HelpUrl,
                Resources.DisplayName);

            ConfigAppDomain.SetComponentName(Resources.DisplayName);
            // Reading CurrentComponent here runs its static constructor, which throws if the
            // package or the component cannot be resolved.
            ConfigAppDomain.SetComponentLibaryPath(LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent?.LibraryLocation));
            // Set before the error check so that the early return below reports Failed instead of
            // the initial Cancelled.
            Result = Result.Failed;
            if (GlobalErrorHandler.HaveGlobalErrors())
            {
                return;
            }

            Result = Command.Start();
        }
    }
}
