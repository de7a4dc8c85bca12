using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace JaltaRia.ElementExtentions
{
    /// <summary>
    /// Carries the UI document and its document together.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
            Doc = uiDoc.Document;
        }

        public UIDocument UiDoc { get; }
        public Document Doc { get; }
    }
}
