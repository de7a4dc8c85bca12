/*
 * Contract for writing a TValue onto a T; SetValue returns a bool.
 */
using Autodesk.Revit.DB;

namespace JaltaRia.Common.ValueProviders.Interfaces
{
    public interface IValueSetter<T , TValue>
    {
        public bool SetValue(T item, TValue value);
    }
}
