/*
 * Pairs a Revit family symbol with a power and a length, and formats all three as a
 * semicolon-separated text line.
 */
using Autodesk.Revit.DB;

namespace GarroTra.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;

        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // The symbol must not be null here; doubles use the current culture, so output may
            // read "Power=1500;Length=0,8".
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }

}
