/*
 * Saved spacing of the secondary row, with its load and height limits.
 */
namespace JaltaRia.PanelPacker.Persistance
{
    public class PackageSecondaryRowSpacing
    {
        public double Spacing { get; set; }
        public double SpacingMaxLoad { get; set; }
        public double SpacingMaxHeight { get; set; }
    }
}
