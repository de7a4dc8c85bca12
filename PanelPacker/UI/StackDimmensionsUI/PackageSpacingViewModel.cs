/*
 * Edits package spacing for the UI with five values, two of which each drive a pair of settings:
 * FrontBackSpacing sets both front and back, and SidesSpacing sets both left and right. Every
 * setter keeps its field for binding and writes into PackageSpacingSettings, which is the object
 * given to the constructor or a new one created on first use.
 */
using JaltaRia.PanelPacker.Persistance;
using JaltaRia.Wpf.Extensions.Base;
using Autodesk.Revit.DB;

namespace JaltaRia.PanelPacker.UI.StackDimmensionsUI
{
    public class PackageSpacingViewModel : ViewModelBase
    {
        private Document _doc;
        private PackageSpacing _packageSpacingSettings;
        private double _frontBackSpacing;
        private double _sidesSpacing;
        private double _columnSpacing;
        private double _rowSpacing;
        private double _stacksSpacing;

        public Document Doc { get => _doc; set => SetProperty(ref _doc, value); }
        public PackageSpacing PackageSpacingSettings
        {
            get
            {
                // Created lazily so the setters have a target when the constructor got null. All
                // five values then start at 0.
                if ( _packageSpacingSettings == null)
                {
                    _packageSpacingSettings = new PackageSpacing();
                }
                return _packageSpacingSettings;
            }
            set { _packageSpacingSettings = value; }
        }

        public double FrontBackSpacing
        {
            get => _frontBackSpacing; set
            {
                // Front and back always receive the same value here, so they cannot be set
                // separately through this view model.
                SetProperty(ref _frontBackSpacing, value);
                PackageSpacingSettings.FrontSpacing = value;
                PackageSpacingSettings.BackSpacing = value;
            }
        }
        public double SidesSpacing
        {
            get => _sidesSpacing; set
            {
                SetProperty(ref _sidesSpacing, value);
                PackageSpacingSettings.LeftSidesSpacing = value;
                PackageSpacingSettings.RightSideSpacing = value;
            }
        }
        public double ColumnSpacing
        {
            get => _columnSpacing; set
            {
                SetProperty(ref _columnSpacing, value);
                PackageSpacingSettings.ColumnSpacing = value;
            }
        }
        public double RowSpacing
        {
            get => _rowSpacing; set
            {
                SetProperty(ref _rowSpacing, value);
                PackageSpacingSettings.RowSpacing = value;
            }
        }
        public double StacksSpacing
        {
            get => _stacksSpacing; set
            {
                SetProperty(ref _stacksSpacing, value);
                PackageSpacingSettings.StacksSpacing = value;
            }
        }


        public PackageSpacingViewModel(Document doc, PackageSpacing packageSpacingSettings)
        {
            Doc = doc;
            // Assigned before the setters so that their writes land in the passed object rather
            // than in a lazily created one that this line would replace.
            PackageSpacingSettings = packageSpacingSettings;
            // BackSpacing wins and is copied to both: with Front 10 and Back 20, both end up as
            // 20. The setter writes both, so reading FrontSpacing first would overwrite BackSpacing.
            FrontBackSpacing = packageSpacingSettings?.BackSpacing ?? 0;
            // As with the line above, the right side wins: Left 5 and Right 8 become 8 on both
            // sides.
            SidesSpacing = packageSpacingSettings?.RightSideSpacing ?? 0;
            ColumnSpacing = packageSpacingSettings?.ColumnSpacing ?? 0;
            RowSpacing = packageSpacingSettings?.RowSpacing ?? 0;
            StacksSpacing = packageSpacingSettings?.StacksSpacing ?? 0;
        }
    }
}
