namespace JaltaRia.Common.Filtering.Model
{
    /// <summary>
    /// A saved filter slot: the id of the filter picked in it and the value it filters by.
    /// </summary>
    public class PersistedFilter
    {
        public string FilterId { get; set; }
        public object Value { get; set; }
    }
}
