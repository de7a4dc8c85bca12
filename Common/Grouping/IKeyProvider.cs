namespace JaltaRia.Common.Grouping
{
    /// <summary>
    /// A key that T items can be grouped or sorted by, known by its Guid and shown by its Name.
    /// </summary>
    public interface IKeyProvider<T>
    {
        string Guid { get; }
        string Name { get; }
    }
}
