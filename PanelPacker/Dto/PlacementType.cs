namespace JaltaRia.PanelPacker.Dto
{
    /// <summary>
    /// How the stacks are placed: all from one picked point, or each at its own point.
    /// </summary>
    public enum PlacementType
    {
        AllBySinglePoint,
        BySeparatePoints
    }
}
