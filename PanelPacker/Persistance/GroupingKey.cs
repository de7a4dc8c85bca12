using JaltaRia.Common.Grouping;
using JaltaRia.PanelPacker.Models.Interfaces;

namespace JaltaRia.PanelPacker.Persistance
{
    /// <summary>
    /// A saved key: its Guid and name are kept, its provider is linked again on load.
    /// </summary>
    public class GroupingKey
    {
        public string KeyGuid { get; set; }
        public string KeyName { get; set; }
        public IKeyProvider<IPanelAssembly> KeyProvider { get; set; }
    }
}
