namespace JaltaRia.Revit.FramingDimensioning.Common.Factories
{
    /// <summary>
    /// Makes a T for an id.
    /// </summary>
    public interface IFactory<T, TId>
    {
        T Create(TId id);
    }
}
