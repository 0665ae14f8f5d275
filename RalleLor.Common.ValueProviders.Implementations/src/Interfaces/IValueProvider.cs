namespace RalleLor.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provides a value from an input.
    /// </summary>
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn input);
    }
}
