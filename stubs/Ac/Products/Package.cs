// Stand-in for the maker's product library (Ac.Products): a small working replacement. A package's
// description is read from "Package.xml" beside the assembly that loads it:
//   <Package Id="…" Name="…"><Component Id="…" Name="…" Library="file.dll" /></Package>
// and a package counts as installed where its components' library files are.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Ac.Products
{
    public class Definition
    {
        public Definition(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; }
    }

    public class Component
    {
        public Component(Definition definition, string library)
        {
            Definition = definition;
            Library = library;
        }

        public Definition Definition { get; }
        public string Library { get; }
    }

    public class Components : List<Component>
    {
        public Component GetComponent(string id) => this.FirstOrDefault(c => c.Definition.Id == id);
    }

    public class Package
    {
        public const string FileName = "Package.xml";

        public Definition Definition { get; private set; }
        public Components Components { get; } = new Components();

        /// <summary>
        /// The description beside the calling assembly, or null where there is none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Package Load()
        {
            // CodeBase names where the assembly was loaded from, also when it was shadow-copied.
            string folder = Path.GetDirectoryName(new System.Uri(Assembly.GetCallingAssembly().CodeBase).LocalPath);
            string file = Path.Combine(folder, FileName);
            if (!File.Exists(file))
            {
                return null;
            }
            XElement root = XDocument.Load(file).Root;
            var package = new Package { Definition = ReadDefinition(root) };
            package.Components.AddRange(root.Elements("Component").Select(c => new Component(ReadDefinition(c), (string)c.Attribute("Library"))));
            return package;
        }

        private static Definition ReadDefinition(XElement element) => new Definition((string)element.Attribute("Id"), (string)element.Attribute("Name"));
    }

    public class InstalledComponent
    {
        public InstalledComponent(string id, string libraryLocation)
        {
            Id = id;
            LibraryLocation = libraryLocation;
        }

        public string Id { get; }
        public string LibraryLocation { get; }
    }

    public class InstalledComponents : List<InstalledComponent>
    {
        public InstalledComponent GetInstalledComponent(string id) => this.FirstOrDefault(c => c.Id == id);
    }

    public class InstalledPackageBase
    {
        public InstalledPackageBase(string id, string location)
        {
            Id = id;
            Location = location;
        }

        public string Id { get; }
        public string Location { get; }
        public InstalledComponents InstalledComponents { get; } = new InstalledComponents();
    }

    public static class InstalledPackageAnalizer
    {
        /// <summary>
        /// The package as installed in the assembly's folder: the components whose library files
        /// are there. Null where none is.
        /// </summary>
        public static InstalledPackageBase GetInstalledPackage(Package package, string assemblyLocation)
        {
            string folder = Path.GetDirectoryName(assemblyLocation);
            var installed = new InstalledPackageBase(package.Definition.Id, folder);
            installed.InstalledComponents.AddRange(package.Components
                .Where(c => !string.IsNullOrEmpty(c.Library) && File.Exists(Path.Combine(folder, c.Library)))
                .Select(c => new InstalledComponent(c.Definition.Id, Path.Combine(folder, c.Library))));
            return installed.InstalledComponents.Count == 0 ? null : installed;
        }
    }
}

namespace Ac.Products.Licence
{
    /// <summary>
    /// Stand-in for the licence service: it always refuses.
    /// </summary>
    public static class Manager
    {
        public static bool CheckLicence(Package package, InstalledPackageBase installedPackage, string componentId)
        {
            return false;
        }
    }
}
