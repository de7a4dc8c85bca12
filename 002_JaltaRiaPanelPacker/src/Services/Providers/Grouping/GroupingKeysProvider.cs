using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using JaltaRia.Common.Grouping;
using JaltaRia.Common.ValueProviders.Interfaces;
using JaltaRia.ElementExtentions;
using JaltaRia.ElementUtils;
using JaltaRia.PanelPacker.Models.Interfaces;

namespace JaltaRia.PanelPacker.Services.Providers.Grouping
{
    /// <summary>
    /// The keys that panel assemblies can be grouped and sorted by: one per parameter of the
    /// document's assemblies, named like "Assembly Length : Instance Shared".
    /// </summary>
    public class GroupingKeysProvider : IProvider<List<IKeyProvider<IPanelAssembly>>>
    {
        private DocumentContainer _docH;

        public GroupingKeysProvider(DocumentContainer docH)
        {
            _docH = docH;
        }

        public List<IKeyProvider<IPanelAssembly>> Provide()
        {
            var keys = new List<IKeyProvider<IPanelAssembly>>();
            var assemblies = new FilteredElementCollector(_docH.Doc).OfCategory(BuiltInCategory.OST_Assemblies).ToElements();
            foreach (var parameter in assemblies.SelectMany(a => a.Parameters))
            {
                string guid = ParameterUtils.GetKey(parameter);
                if (keys.All(k => k.Guid != guid))
                {
                    string source = parameter.IsShared ? "Shared" : parameter.Id.IntegerValue < 0 ? "BuiltIn" : "Project";
                    keys.Add(new AssemblyParameterKeyProvider(guid, parameter.Definition.Name + " : Instance " + source));
                }
            }
            return keys;
        }
    }

    /// <summary>
    /// A key that reads a parameter of the panel assemblies.
    /// </summary>
    public class AssemblyParameterKeyProvider : IKeyProvider<IPanelAssembly>
    {
        public AssemblyParameterKeyProvider(string guid, string name)
        {
            Guid = guid;
            Name = name;
        }

        public string Guid { get; }
        public string Name { get; }
    }
}
