/*
 * Implements ICutsPrecollector by ignoring the element and faces and returning the stored Cuts
 * list, which is empty unless assigned.
 */
using GalraLor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GalraLor.GeometryAnalyzer.Models;

namespace GalraLor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;


public class CutsPrecollectorEmpty :ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();
    
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the same list instance, so callers that modify the result also change Cuts.
        return Cuts;
    }
    
}
