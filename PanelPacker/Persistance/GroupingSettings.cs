using System.Collections.Generic;

namespace JaltaRia.PanelPacker.Persistance
{
    /// <summary>
    /// The keys that the panels are grouped by, in order.
    /// </summary>
    public class GroupingSettings
    {
        public List<GroupingKey> GroupingKeys { get; set; }
    }
}
