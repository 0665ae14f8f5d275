namespace RalleLor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// An element whose geometry has been parsed, handed to the cut parsers.
    /// </summary>
    public interface IParsedElement
    {
    }
}
