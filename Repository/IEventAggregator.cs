namespace JaltaRia.Repository
{
    /// <summary>
    /// Passes messages between view models that do not know each other.
    /// </summary>
    public interface IEventAggregator
    {
    }
}
