/*
 * Declares a parsed element that also carries a profile contour, corner points and a list of cuts,
 * all of them settable.
 */
using RalleLor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RalleLor.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using RalleLor.GeometryAnalyzer.Models;
using RalleLor.GeometryAnalyzer.ValueObjects;
using System.Collections.Generic;

namespace RalleLor.GeometryAnalyzer.GeometryParsers.PartParsers
{
    public interface IParsedSheat : IParsedElement
    {
        ProfileByVectors ProfileContour { get; set; }
        BoundaryPointsByFrame CornerPoints { get; set; }
        /// <summary>
        /// These use the same cut type that the cut parsers return.
        /// </summary>
        List<ICut> Cuts { get; set; }
    }
}
