/*
 * Lists two marking kinds with implicit values, so Beam is zero and the default.
 */
namespace RalleLor.GeometryAnalyzer.Models
{
    public enum MarkingInfoType
    {
        Beam,
        Dummy
    }
}
