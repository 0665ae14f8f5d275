/*
 * Lists three connection kinds with explicit values, None being zero, the enum's default.
 */
namespace RalleLor.GeometryAnalyzer.Models
{
    public enum CurvesConnectionType
    {
        None = 0,
        AreEqual = 1,
        Common = 2
    }
}
