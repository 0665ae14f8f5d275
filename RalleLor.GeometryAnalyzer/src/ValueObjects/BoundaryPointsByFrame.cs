namespace RalleLor.GeometryAnalyzer.ValueObjects
{
    /// <summary>
    /// The corner points of a sheet part.
    /// </summary>
    public class BoundaryPointsByFrame
    {
    }
}
