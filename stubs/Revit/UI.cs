// Stand-in for Revit's user interface API (Autodesk.Revit.UI) and its command attributes: Revit is
// the host program, so this is a plain replacement with only the members that the project calls.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1,
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }

    public class UIApplication
    {
        /// <summary>
        /// Revit makes a UIApplication from an Application, not from a UIDocument; here the active
        /// document is fixed once at construction.
        /// </summary>
        public UIApplication(UIDocument activeUIDocument)
        {
            ActiveUIDocument = activeUIDocument;
        }

        public UIDocument ActiveUIDocument { get; }
    }

    public class ExternalCommandData
    {
        /// <summary>
        /// Revit gives ExternalCommandData no public constructor.
        /// </summary>
        public ExternalCommandData(UIApplication application)
        {
            Application = application;
        }

        public UIApplication Application { get; }
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public enum DockPosition
    {
        Top,
        Left,
        Right,
        Bottom,
        Floating,
        Tabbed,
    }

    public class DockablePaneState
    {
        private Rectangle _floatingRectangle;

        public DockPosition DockPosition { get; set; } = DockPosition.Tabbed;

        public void SetFloatingRectangle(Rectangle rect) => _floatingRectangle = rect;

        public Rectangle GetFloatingRectangle() => _floatingRectangle;
    }

    public class DockablePaneProviderData
    {
        public System.Windows.FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; } = new DockablePaneState();
        public bool VisibleByDefault { get; set; } = true;
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }
}

namespace Autodesk.Revit.Attributes
{
    using System;

    public enum TransactionMode
    {
        Manual,
        ReadOnly,
    }

    public enum RegenerationOption
    {
        Manual,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
            Mode = mode;
        }

        public TransactionMode Mode { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option)
        {
            Option = option;
        }

        public RegenerationOption Option { get; }
    }
}
