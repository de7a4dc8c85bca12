namespace JaltaRia.Revit.ExcelReader.Utils;

/// <summary>
/// Holder for a func argument.
/// </summary>
/// <typeparam name="T"></typeparam>
internal class Argument<T> : IArgument<T>
{
    /// <summary>
    /// Call back argument.
    /// </summary>
    private T _value;

    /// <summary>
    /// Creation of argument holder.
    /// </summary>
    /// <param name="value">Argument.</param>
    public Argument(T value)
    {
        // Stored unchecked, so null passes through; it is readable only via an IArgument<T>
        // reference.
        _value = value;
    }

    /// <inheritdoc/>
    T IArgument<T>.Value => _value;

}
