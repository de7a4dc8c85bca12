namespace JaltaRia.PanelPacker.Dto
{
    /// <summary>
    /// The phase the stacks are placed in: the active view's, or one defined by the configuration.
    /// </summary>
    public enum PlacementPhaseType
    {
        ActiveViewPhase,
        Defined
    }
}
