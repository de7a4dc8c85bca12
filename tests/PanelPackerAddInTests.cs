/*
 * Runs the add-in's commands and entry point against the test Revit model. cEHelp and cUpdate are
 * checked by the address they hand to the system opener, Core is checked both through the licence
 * gate and around it, and the package check is run on the shipped files. The process-wide state
 * these tests change, PATH and the thread culture, is put back in finally blocks.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JaltaRia.Common.Command;
using JaltaRia.PanelPacker;
using JaltaRia.PanelPacker.Commands;
using JaltaRia.Utilities.AppDomainUtils;
using Xunit;

namespace JaltaRia.Tests
{
    public class PanelPackerAddInTests
    {
        /// <summary>
        /// Counts its Start calls, so a test can tell whether Core ran the command and how often.
        /// </summary>
        private class RecordingCommand : ICommandStart
        {
            public int Starts { get; private set; }
            public Result Start()
            {
                Starts++;
                return Result.Succeeded;
            }
        }

        [Theory]
        [InlineData(typeof(cEHelp), "https://vendor.example/products/bim-solutions/panel-packer/e-help")]
        [InlineData(typeof(cUpdate), "http://downloads.example/BIM-Tree-download-page-001/")]
        public void CommandOpensItsPageThroughTheSystemsOpener(Type commandType, string url)
        {
            // A recording xdg-open, first on PATH, stands for the system's opener.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string record = Path.Combine(folder, "opened.txt");
            // The script writes to a .tmp file and then renames it, so the record only appears
            // once its whole line is written and the polling below never reads a partial line.
            File.WriteAllText(Path.Combine(folder, "xdg-open"), $"#!/bin/sh\necho \"$1\" > \"{record}.tmp\" && mv \"{record}.tmp\" \"{record}\"\n");
            // WaitForExit makes sure the script is executable before the command can try to run
            // it.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending puts the recording script ahead of any real xdg-open on PATH.
            Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
            try
            {
                var command = (IExternalCommand)Activator.CreateInstance(commandType);
                string message = "";
                Assert.Equal(Result.Succeeded, command.Execute(new ExternalCommandData(new UIApplication(TestModel.UiDoc())), ref message, new ElementSet()));
                // The opener may finish after Execute returns, so this polls up to 100 times at
                // 100 ms, about ten seconds, before reading the record.
                for (int wait = 0; wait < 100 && !File.Exists(record); wait++)
                {
                    Thread.Sleep(100);
                }
                Assert.Equal(url, File.ReadAllText(record).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void StartKeepsTheCommandBehindTheLicence()
        {
            var command = new RecordingCommand();
            var core = new Core();
            core.Start(command);
            // Start alone leaves the result Cancelled and never calls the command, which matches
            // CheckLicence being false in the last test.
            Assert.Equal(Result.Cancelled, core.Result);
            Assert.Equal(0, command.Starts);
        }

        [Fact]
        public void StartProtectedSetsUpTheAddInAndReturnsTheCommandsResult()
        {
            // The German culture is set to prove that StartProtected replaces it; the old culture
            // is kept so it can be restored and does not leak into later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var command = new RecordingCommand();
                var core = new Core { Command = command };
                core.StartProtected();
                Assert.Equal(Result.Succeeded, core.Result);
                Assert.Equal(1, command.Starts);
                // Under de-DE, N1 would give "1.234,5"; getting "1,234.5" shows StartProtected
                // switched the thread to a culture with comma grouping and a decimal point.
                Assert.Equal("1,234.5", 1234.5.ToString("N1"));
                Assert.Equal("Panel Packer", ConfigAppDomain.Get(ConfigAppDomain.ComponentNameKey));
                Assert.Equal(Path.GetDirectoryName(typeof(Core).Assembly.Location), ConfigAppDomain.Get(ConfigAppDomain.ComponentLibraryPathKey));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ProductCheckPassesWithTheShippedPackageFile()
        {
            Assert.True(CheckCurrentPackageAndSoftware.Check());
            Assert.Equal("2A72B1DA-F978-48D4-B895-F5F583CFF032", CurrentComponent.InstalledComponent.Id);
            Assert.False(CurrentPackage.CheckLicence());
        }
    }
}
