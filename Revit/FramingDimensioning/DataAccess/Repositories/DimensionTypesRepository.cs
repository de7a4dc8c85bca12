using Autodesk.Revit.DB;

namespace JaltaRia.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// The document's dimension types, looked up by id.
    /// </summary>
    public class DimensionTypesRepository
    {
        private Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        public DimensionType GetDimensionType(ElementId id)
        {
            return _doc.GetElement(id) as DimensionType;
        }
    }
}
