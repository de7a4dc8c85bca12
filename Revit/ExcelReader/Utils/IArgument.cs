namespace JaltaRia.Revit.ExcelReader.Utils;

/// <summary>
/// A func argument.
/// </summary>
/// <typeparam name="T"></typeparam>
internal interface IArgument<T>
{
    /// <summary>
    /// The argument's value.
    /// </summary>
    T Value { get; }
}
