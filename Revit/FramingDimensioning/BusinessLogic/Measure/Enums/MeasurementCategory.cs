namespace JaltaRia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>
    /// The kind of a measurement; a new one is Regular.
    /// </summary>
    public enum MeasurementCategory
    {
        Regular,
        Sloped
    }
}
