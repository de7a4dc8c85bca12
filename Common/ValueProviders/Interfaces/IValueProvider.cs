/*
 * Three provider contracts differing only in arity, each computing a TValue from one, two or three
 * inputs.
 */
using Autodesk.Revit.DB;

namespace JaltaRia.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<T, TValue>
    {
        public TValue Provide(T item);
    }

    public interface IValueProvider<T, Y, TValue>
    {
        public TValue Provide(T tItem, Y yItem);
    }

    public interface IValueProvider<T, Y, X, TValue>
    {
        public TValue Provide(T tItem, Y yItem, X xItem);
    }
}
