/*
 * Holds a Revit family symbol with its power and length, and renders them as a semicolon-separated
 * key=value string.
 */
namespace JaltaRia.Revit.Extentions.Calculate.Heating {
    public class RadiatorSymbolInfo {
        public Autodesk.Revit.DB.FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(Autodesk.Revit.DB.FamilySymbol symbol, double Power, double Length) {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString() {
            // Requires a non-null symbol, since its Id is read directly; the numbers are formatted
            // with the current culture.
            return "symbolId=" + symbol.Id.ToString()
                + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
