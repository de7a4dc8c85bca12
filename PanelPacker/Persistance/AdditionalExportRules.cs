/*
 * Saved export flag for the configuration's additional export rules.
 */
namespace JaltaRia.PanelPacker.Persistance
{
    public class AdditionalExportRules
    {
        public bool JoinTrucks { get; set; }
    }
}
