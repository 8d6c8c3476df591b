/*
 * Holds a Revit family type together with a power and a length value, and formats all three as one
 * key=value string.
 */
using Autodesk.Revit.DB;

#pragma warning disable 1591

namespace GalraLor.Revit.Extentions.Calculate.Heating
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
            // Doubles format with the current culture, so a Length of 0.5 may print as 0,5.
            return "symbolId=" + symbol.Id.ToString()+ ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
