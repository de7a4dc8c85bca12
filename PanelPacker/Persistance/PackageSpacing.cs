/*
 * Saved package gaps: margins at the front, back and both sides, plus the gaps between columns,
 * rows and stacks.
 */
namespace JaltaRia.PanelPacker.Persistance
{
    public class PackageSpacing
    {
        public double FrontSpacing { get; set; }
        public double BackSpacing { get; set; }
        public double LeftSidesSpacing { get; set; }
        public double RightSideSpacing { get; set; }
        public double ColumnSpacing { get; set; }
        public double RowSpacing { get; set; }
        public double StacksSpacing { get; set; }
    }
}
