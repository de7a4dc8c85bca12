// The example host. It does Revit's part and no more: reads the add-in manifest beside the add-in's
// assembly, makes the command named on the command line by its full class name, and runs Execute
// with a stand-in UIApplication over a document, printing the Result.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace JaltaRia.Example
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var addIns = XDocument.Load(Path.Combine(folder, "JaltaRia.PanelPacker.addin")).Root.Elements("AddIn").ToList();
            var addIn = addIns.FirstOrDefault(a => (string)a.Element("FullClassName") == args.FirstOrDefault());
            if (addIn == null)
            {
                Console.Error.WriteLine("Usage: Example.exe <command>, one of: " + string.Join(", ", addIns.Select(a => (string)a.Element("FullClassName"))));
                return 2;
            }

            Assembly assembly = Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));
            var command = (IExternalCommand)Activator.CreateInstance(assembly.GetType((string)addIn.Element("FullClassName"), true));

            var document = new Document("Example");
            var uiDocument = new UIDocument(document);
            using (var transaction = new Transaction(document, "Example"))
            {
                transaction.Start();
                uiDocument.ActiveView = document.Add(new View { Name = "Level 1" });
                transaction.Commit();
            }

            string message = "";
            Result result = command.Execute(new ExternalCommandData(new UIApplication(uiDocument)), ref message, new ElementSet());
            Console.WriteLine(result);
            return 0;
        }
    }
}
