/*
 * Saved packing rule of the configuration: its JoinTrucks flag.
 */
namespace JaltaRia.PanelPacker.Persistance
{
    public class PackagingRules
    {
        public bool JoinTrucks { get; set; }
    }
}
