/*
 * Edits a package type's name, stack numbering and size for the UI. Each value is kept in its own
 * field and written straight into Package, so a PackageType passed in is changed in place.
 */
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Wpf.Extensions.Base;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace JaltaRia.PanelPacker.UI.StackDimmensionsUI
{
    public class PackageDimmensionsViewModel : ViewModelBase
    {
        private Document _doc;
        private PackageType _package;
        private string _name;
        private string _stackNumberNaming;
        private double _length;
        private double _width;
        private double _height;
        private double _maxLoad;

        public Document Doc { get => _doc; set => SetProperty(ref _doc, value); }
        public PackageType Package
        {
            get
            {
                // A null package is replaced on first access by a new PackageType with its own
                // PackageDimmensions, so a view model built without a package still gets one.
                if (_package == null)
                {
                    _package = new PackageType();
                    _package.PackageSize = new PackageDimmensions();
                }
                return _package;
            }
            set => _package = value;
        }

        public string Name { get => _name; set { SetProperty(ref _name, value); Package.Name = value; } }
        public string StackNumberNaming { get => _stackNumberNaming; set { SetProperty(ref _stackNumberNaming, value); Package.StackNumberNaming = value; } }
        public double Length { get => _length; set { SetProperty(ref _length, value); Package.PackageSize.Length = value; } }
        public double Width { get => _width; set { SetProperty(ref _width, value); Package.PackageSize.Width = value; } }
        public double Height { get => _height; set { SetProperty(ref _height, value); Package.PackageSize.Height = value; } }
        public double MaxLoad { get => _maxLoad; set { SetProperty(ref _maxLoad, value); Package.PackageSize.MaxLoad = value; } }

        public PackageDimmensionsViewModel(Document doc, PackageType package)
        {
            Doc = doc;
            // Assigned before the values below because each setter writes into Package. In the
            // other order the values would go into a lazily created object that this line then
            // replaces.
            Package = package;
            Name = package?.Name;
            // Values that are read are also written back: a package whose StackNumberNaming is
            // null ends up holding the localized stack label.
            StackNumberNaming = package?.StackNumberNaming ?? Ac.Mui.Localization.GetString("labelStackNr", "Stack Nr.");
            Length = package?.PackageSize?.Length ?? 0.0;
            Width = package?.PackageSize?.Width ?? 0.0;
            Height = package?.PackageSize?.Height ?? 0.0;
            MaxLoad = package?.PackageSize?.MaxLoad ?? 0.0;
        }
    }
}
