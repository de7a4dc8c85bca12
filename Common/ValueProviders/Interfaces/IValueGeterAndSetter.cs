/*
 * Reads and writes TValue on T, plus a settable provider mapping T to TSource.
 */
namespace JaltaRia.Common.ValueProviders.Interfaces
{
    public interface IValueGeterAndSetter<T, TSource, TValue>: IValueProvider<T, TValue>, IValueSetter<T,TValue>
    {
        public IValueProvider<T, TSource> ParameterProvider { get; set; }

    }
}
