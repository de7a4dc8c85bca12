/*
 * Edits the secondary row spacing and its maximum load and height limits. Each value is kept in a
 * field for binding and copied into PackageSecondarySpacingSettings, which is the same object the
 * constructor receives when one is given.
 */
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Wpf.Extensions.Base;
using Autodesk.Revit.DB;

namespace JaltaRia.PanelPacker.UI.StackDimmensionsUI
{
    public class PackageSecondarySpacingViewModel : ViewModelBase
    {
        private Document _doc;
        private PackageSecondaryRowSpacing _packageSecondarySpacingSettings;
        private double _secondaryRowSpacing;
        private double _secondaryRowSpacingMaxLoad;
        private double _secondaryRowSpacingMaxHeight;

        public Document Doc { get => _doc; set => SetProperty(ref _doc, value); }
        public PackageSecondaryRowSpacing PackageSecondarySpacingSettings
        {
            get
            {
                // Created on first access when no settings were passed, so the setters have an
                // object to write into. With null input all three values start at 0.
                if (_packageSecondarySpacingSettings == null)
                {
                    _packageSecondarySpacingSettings = new PackageSecondaryRowSpacing();
                }
                return _packageSecondarySpacingSettings;
            }
            set { _packageSecondarySpacingSettings = value; }
        }

        public double SecondaryRowSpacing
        {
            get => _secondaryRowSpacing; set
            {
                SetProperty(ref _secondaryRowSpacing, value);
                PackageSecondarySpacingSettings.Spacing = value;
            }
        }
        public double SecondaryRowSpacingMaxLoad
        {
            get => _secondaryRowSpacingMaxLoad; set
            {
                SetProperty(ref _secondaryRowSpacingMaxLoad, value);
                PackageSecondarySpacingSettings.SpacingMaxLoad = value;
            }
        }
        public double SecondaryRowSpacingMaxHeight
        {
            get => _secondaryRowSpacingMaxHeight; set
            {
                SetProperty(ref _secondaryRowSpacingMaxHeight, value);
                PackageSecondarySpacingSettings.SpacingMaxHeight = value;
            }
        }

        public PackageSecondarySpacingViewModel(Document doc, PackageSecondaryRowSpacing packageSecondarySpacingSettings)
        {
            Doc = doc;
            // Must come before the three setters, which write into these settings. Otherwise the
            // values would go to a lazily created object that this assignment then discards.
            PackageSecondarySpacingSettings = packageSecondarySpacingSettings;
            // Each missing value becomes 0, and that 0 is also written into the settings object.
            SecondaryRowSpacing = packageSecondarySpacingSettings?.Spacing ?? 0.0;
            SecondaryRowSpacingMaxLoad = packageSecondarySpacingSettings?.SpacingMaxLoad ?? 0.0;
            SecondaryRowSpacingMaxHeight = packageSecondarySpacingSettings?.SpacingMaxHeight ?? 0.0;
        }

    }
}
