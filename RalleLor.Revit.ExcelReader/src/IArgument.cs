namespace RalleLor.Revit.ExcelReader.Utils
{
    /// <summary>
    /// A value read through this interface.
    /// </summary>
    interface IArgument<T>
    {
        T Value { get; }
    }
}
