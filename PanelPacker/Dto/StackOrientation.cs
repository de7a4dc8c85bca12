namespace JaltaRia.PanelPacker.Dto
{
    /// <summary>
    /// How the panels lie in a stack.
    /// </summary>
    public enum StackOrientation
    {
        Horizontal,
        Vertical
    }
}
