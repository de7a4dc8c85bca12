namespace JaltaRia.PanelPacker.Models.Interfaces
{
    /// <summary>
    /// A panel's assembly, which the packer groups and sorts by keys.
    /// </summary>
    public interface IPanelAssembly
    {
    }
}
