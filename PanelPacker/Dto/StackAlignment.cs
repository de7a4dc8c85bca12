namespace JaltaRia.PanelPacker.Dto
{
    /// <summary>
    /// Which side the panels of a stack are aligned to.
    /// </summary>
    public enum StackAlignment
    {
        Left,
        Center,
        Right
    }
}
