namespace RalleLor.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes
{
    /// <summary>
    /// One cut that a cut parser yields.
    /// </summary>
    public interface ICut
    {
    }
}
