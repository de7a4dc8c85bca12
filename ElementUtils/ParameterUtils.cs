using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace JaltaRia.ElementUtils
{
    public static class ParameterUtils
    {
        /// <summary>
        /// What tells a parameter apart across elements: a shared parameter's GUID, else its name.
        /// </summary>
        public static string GetKey(Parameter parameter)
        {
            return parameter.IsShared ? parameter.GUID.ToString() : parameter.Definition.Name;
        }

        /// <summary>
        /// The elements' parameters, one per key, in the order first met.
        /// </summary>
        public static IEnumerable<Parameter> GetDistinctParameters(IEnumerable<Element> elements)
        {
            return elements.SelectMany(e => e.Parameters).GroupBy(GetKey).Select(g => g.First());
        }

        /// <summary>
        /// The parameter's value as its storage type holds it.
        /// </summary>
        public static object GetValue(Parameter parameter)
        {
            switch (parameter.StorageType)
            {
                case StorageType.Double: return parameter.AsDouble();
                case StorageType.Integer: return parameter.AsInteger();
                case StorageType.String: return parameter.AsString();
                case StorageType.ElementId: return parameter.AsElementId();
                default: return null;
            }
        }
    }
}
