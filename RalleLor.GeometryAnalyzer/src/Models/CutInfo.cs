namespace RalleLor.GeometryAnalyzer.Models
{
    /// <summary>
    /// Describes the cut on an element that a cut parser turns into cuts.
    /// </summary>
    public class CutInfo
    {
    }
}
