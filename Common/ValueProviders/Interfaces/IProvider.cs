/*
 * Contract for objects yielding a T value from no input.
 */
namespace JaltaRia.Common.ValueProviders.Interfaces
{
    public interface IProvider<T>
    {
        public T Provide();
    }
}
