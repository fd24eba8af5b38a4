using System.Reflection;
namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Some mobile types does define a symbol
    /// Index of the symbol in MobileSymbol table.
    /// </summary>
    [Obfuscation]
    public enum MobileSymbol : byte
    {
        /// <summary>
        /// Standard is 0; SymbolN has value N, giving 16 values that fit in a byte.
        /// </summary>
        Standard,
        Symbol1,
        Symbol2,
        Symbol3,
        Symbol4,
        Symbol5,
        Symbol6,
        Symbol7,
        Symbol8,
        Symbol9,
        Symbol10,
        Symbol11,
        Symbol12,
        Symbol13,
        Symbol14,
        Symbol15
    }
}
