/*
 * Wraps the stacking settings used for external walls.
 */
namespace JaltaRia.PanelPacker.Persistance
{
    public class WallsStackConfig
    {
        public StackSettings ExternalWallsSetting { get; set; }
    }
}
