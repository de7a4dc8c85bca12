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
