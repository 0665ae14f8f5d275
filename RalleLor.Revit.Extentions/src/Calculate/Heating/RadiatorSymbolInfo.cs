/*
 * Pairs a Revit family symbol with a power and a length, set once by the constructor into public
 * mutable fields, and formats them as one semicolon-separated key=value string.
 */
namespace RalleLor.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public Autodesk.Revit.DB.FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(Autodesk.Revit.DB.FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // The doubles are formatted with the current culture, so the decimal separator can
            // vary between machines; a null symbol makes this throw.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
