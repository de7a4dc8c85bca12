/*
 * Saved export flag for the configuration's common export rules.
 */
namespace JaltaRia.PanelPacker.Persistance
{
    public class CommonExportRules
    {
        public bool JoinTrucks { get; set; }
    }
}
