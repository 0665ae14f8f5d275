/*
 * Declares one link of a chain of cut parsers, where each link holds a test on the element and its
 * cut info, a parser and a following link.
 */
using RalleLor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RalleLor.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using RalleLor.GeometryAnalyzer.Models;
using System;
using System.Collections.Generic;

namespace RalleLor.GeometryAnalyzer.GeometryParsers.Cuts
{
    public interface IChainedCutParser
    {
        Func<IParsedElement, CutInfo, bool> Predicate { get; set; }
        /// <summary>
        /// This has the same interface type, so links can be strung together to any length.
        /// </summary>
        IChainedCutParser Next { get; set; }
        ICutParser CutParser { get; set; }

        List<ICut> Calculate(IParsedElement beam, CutInfo cutInfo);
    }
}
