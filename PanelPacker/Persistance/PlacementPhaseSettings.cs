using JaltaRia.PanelPacker.Dto;

namespace JaltaRia.PanelPacker.Persistance
{
    /// <summary>
    /// The placement phase; a defined one is found again by its UId.
    /// </summary>
    public class PlacementPhaseSettings
    {
        public PlacementPhaseType PhaseType { get; set; }
        public string UId { get; set; }
        public string Name { get; set; }
    }
}
