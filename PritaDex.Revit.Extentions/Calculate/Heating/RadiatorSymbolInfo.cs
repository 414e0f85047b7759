/*
 * Pairs a Revit family type with power and length numbers and renders them as one
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;

namespace PritaDex.Revit.Extentions.Calculate.Heating {
    public class RadiatorSymbolInfo {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length) {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }   
        public override string ToString() {
            // A null symbol throws here, and the doubles are formatted with the current culture.
            return "symbolId=" + symbol.Id + ";" +
                   "Power="   + Power.ToString() + ";" +
                   "Length="  + Length.ToString();
        }
    }
}
