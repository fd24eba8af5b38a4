using System;
using System.Reflection;

namespace BradeZo.Poco
{
    /// <summary>
    /// Categorie d'un produit
    /// </summary>
    [Flags]
    [Obfuscation(Exclude = true, ApplyToMembers = false)]
    public enum DeviceProductCategory
    {
        /// <summary>
        /// Sonde inconnue
        /// </summary>
        Unknown = 0x00,
        /// <summary>
        /// Each category is a single bit so categories can combine, e.g. Sounder | MultibeamSounder
        /// = 0x06. Unknown (0) means no bit is set, and a new category would take 0x08.
        /// </summary>
        Radar = 0x01,
        /// <summary>
        /// sonde (n'importe laquelle)
        /// </summary>
        Sounder = 0x02,
        /// <summary>
        /// Type de sonde: point unique , multi sondeurs et/ou multibeam
        /// </summary>
        MultibeamSounder = 0x04,
    }
}
