/*
 * Names the curve shapes a regression fit can use: linear, logarithmic, power.
 */
namespace RalleLor.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
