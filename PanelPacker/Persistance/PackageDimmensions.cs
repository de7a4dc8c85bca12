/*
 * Saved package length, width, height and maximum load, kept as plain numbers.
 */
namespace JaltaRia.PanelPacker.Persistance
{
    public class PackageDimmensions
    {
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double MaxLoad { get; set; }
    }
}
