namespace JaltaRia.Common.Model
{
    /// <summary>
    /// A value as a list shows it: an id to tell the entries apart and a name to show.
    /// </summary>
    public class DisplayModel<T>
    {
        public DisplayModel()
        {
        }

        public DisplayModel(string id, string name, T value)
        {
            Id = id;
            Name = name;
            Value = value;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public T Value { get; set; }
    }
}
