namespace JaltaRia.GeometryAnalyzer.Models;

/// <summary>
/// A cut found in an element's geometry.
/// </summary>
public class CutInfo
{
}
