namespace JaltaRia.PanelPacker.Persistance
{
    /// <summary>
    /// The package the panels are packed on, and how its stacks are numbered.
    /// </summary>
    public class PackageType
    {
        public string Name { get; set; }
        public string StackNumberNaming { get; set; }
        public PackageDimmensions PackageSize { get; set; }
    }
}
