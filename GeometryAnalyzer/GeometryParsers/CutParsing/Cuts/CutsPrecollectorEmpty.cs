/*
 * Implements ICutsPrecollector by ignoring the element and faces and returning the list held in
 * Cuts, which starts empty.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Autodesk.Revit.DB;
using JaltaRia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using JaltaRia.GeometryAnalyzer.Models;

namespace JaltaRia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; }  = new List<CutInfo> { };
    
    /// <summary>
    /// Returns the same list instance on every call, so a caller that modifies the result changes
    /// Cuts itself.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        return Cuts;
    }
}
