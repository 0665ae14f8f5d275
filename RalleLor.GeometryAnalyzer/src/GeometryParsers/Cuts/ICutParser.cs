/*
 * Declares the single operation that turns a parsed element and its cut info into a list of cuts.
 */
using RalleLor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RalleLor.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using RalleLor.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace RalleLor.GeometryAnalyzer.GeometryParsers.Cuts
{
    public interface ICutParser
    {
        List<ICut> Calculate(IParsedElement element, CutInfo cutInfo);
    }
}
