using JaltaRia.Common.ValueProviders.Interfaces;

namespace JaltaRia.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value it was given.
    /// </summary>
    public class QuickProvider<T> : IProvider<T>
    {
        private T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide()
        {
            return _value;
        }
    }
}
