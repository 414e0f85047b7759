/*
 * Satisfies ICutsPrecollector without inspecting geometry, returning the Cuts list whatever inputs
 * it gets.
 */
using System.Collections.Generic;
using PritaDex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PritaDex.GeometryAnalyzer.Models;

namespace PritaDex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the Cuts reference itself, so a caller editing the result also changes Cuts.
        return Cuts;
    }

    public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
}
