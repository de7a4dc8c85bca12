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
            var assemblies = new FilteredElementCollector(_docH.Doc).OfCategory(BuiltInCategory.OST_Assemblies).ToElements();
            return ParameterUtils.GetDistinctParameters(assemblies).Select(parameter =>
            {
                string source = parameter.IsShared ? "Shared" : parameter.Id.IntegerValue < 0 ? "BuiltIn" : "Project";
                return (IKeyProvider<IPanelAssembly>)new AssemblyParameterKeyProvider(ParameterUtils.GetKey(parameter), parameter.Definition.Name + " : Instance " + source);
            }).ToList();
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
