/*
 * Saved placement settings: how the stacks are placed and which phase they go in.
 */
using JaltaRia.PanelPacker.Dto;

namespace JaltaRia.PanelPacker.Persistance
{
    public class PackagingPlacementSettings
    {
        public PlacementType PlacementMethod { get; set; }
        public PlacementPhaseSettings PhaseSettings { get; set; }
    }
}
