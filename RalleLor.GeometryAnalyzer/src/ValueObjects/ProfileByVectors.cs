namespace RalleLor.GeometryAnalyzer.ValueObjects
{
    /// <summary>
    /// The profile contour of a sheet part.
    /// </summary>
    public class ProfileByVectors
    {
    }
}
